/*
 * Wraps a LiteDB file database that holds four collections: folder, movie, search and tag. Each
 * method looks up its collection by name on every call and returns plain lists, ids, counts or
 * flags. Movies keep their tags as references into the tag collection, so the movie readers call
 * Include to load full tag documents. Search history is kept once per word, and a repeated word
 * updates the date and count of its stored entry. One instance owns the open database until
 * Dispose is called.
 */
using LiteDB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;

namespace MovieManager
{
    /// <summary>
    /// DBアクセスクラス
    /// </summary>
    public class DbAccess : IDisposable
    {
        #region プライベート変数
        /// <summary>
        /// データベースファイル名
        /// </summary>
        private const string DB_FILE = "MovieManager.db";

        /// <summary>
        /// データベース
        /// </summary>
        private LiteDatabase m_db;
        #endregion プライベート変数

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DbAccess()
        {
            // A private mapper keeps the DbRef registration below local to this database instance.
            BsonMapper mapper = new BsonMapper
            {
            };

            // Tags are stored as references to the tag collection, not as embedded copies. A read
            // without Include(x => x.Tags) returns tags with only their Id filled in.
            mapper.Entity<DbObject.recMovie>().DbRef(x => x.Tags, "tag");

            // The database file sits beside the executing assembly, so moving the executable
            // leaves the catalogue behind.
            // 入れ子で開けるよう共有モードで開く
            m_db = new LiteDatabase(new ConnectionString { Filename = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + DB_FILE, Connection = ConnectionType.Shared }, mapper);
        }
        #region IDisposable Support
        /// <summary>
        /// 破棄
        /// </summary>
        public void Dispose()
        {
            // Closes the database file opened in the constructor. Callers should wrap the instance
            // in using so the file is released.
            m_db.Dispose();
        }
        #endregion

        #endregion コンストラクタ

        #region パブリックメソッド

        #region パブリックメソッド(フォルダー)

        /// <summary>
        /// フォルダーの情報取得
        /// </summary>
        /// <returns>フォルダーの情報</returns>
        public List<DbObject.recFolder> GetFolder()
        {

            List<DbObject.recFolder> list = new List<DbObject.recFolder>();

            var folder = m_db.GetCollection<DbObject.recFolder>("folder");   // 対象のコレクションを取得
            // FindAll loads every folder, and the sort then runs in memory with culture-aware
            // string comparison.
            var folders = folder.FindAll().OrderBy(x => x.FolderPath);

            foreach (var f in folders)
            {
                list.Add(f);
            }

            return list;
        }
        /// <summary>
        /// フォルダー情報登録
        /// </summary>
        /// <param name="folder">フォルダー情報リスト</param>
        /// <returns>登録結果</returns>
        public int InsertFolderData(List<DbObject.recFolder> folder)
        {
            var rtn = 0;
            var folders = m_db.GetCollection<DbObject.recFolder>("folder");   // レコード追加対象のコレクションを取得
            // InsertBulk returns the number of documents inserted, so a list of three folders
            // yields 3.
            rtn = folders.InsertBulk(folder); // 取得したコレクションに対してレコード追加

            return rtn;
        }
        /// <summary>
        /// フォルダー情報更新
        /// </summary>
        /// <param name="folder">フォルダー情報</param>
        /// <returns>更新結果</returns>
        public bool UpdateFolder(DbObject.recFolder folder)
        {
            var rtn = false;

            var folders = m_db.GetCollection<DbObject.recFolder>("folder");   // 対象のコレクションを取得
            // Update finds the stored document by its Id and replaces it. It returns false when no
            // document has that Id, and nothing is inserted.
            rtn = folders.Update(folder);

            return rtn;
        }
        /// <summary>
        /// フォルダー情報削除
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>削除結果</returns>
        public bool DeleteFolderData(int id)
        {
            var rtn = false;
            var folders = m_db.GetCollection<DbObject.recFolder>("folder");   // 対象のコレクションを取得
            // Returns false when no folder has this id.
            rtn = folders.Delete(id); // 取得したコレクションからレコード削除

            return rtn;
        }
        #endregion パブリックメソッド(フォルダー)

        #region パブリックメソッド(動画)

        /// <summary>
        /// 動画情報取得
        /// </summary>
        /// <returns>動画情報</returns>
        public List<DbObject.recMovie> GetMovie()
        {

            List<DbObject.recMovie> list = new List<DbObject.recMovie>();

            // Include replaces each tag reference with the stored tag document, so TagName is
            // available to callers such as the DataTable conversion.
            var movie = m_db.GetCollection<DbObject.recMovie>("movie")
                .Include(x => x.Tags);   // 対象のコレクションを取得
            var movies = movie.FindAll().OrderBy(x => x.FilePath);

            foreach (var f in movies)
            {
                list.Add(f);
            }

            return list;

        }
        /// <summary>
        /// 動画情報取得
        /// </summary>
        /// <param name="movieId">動画ID</param>
        /// <returns>動画情報</returns>
        public DbObject.recMovie GetMovie(int movieId)
        {
            var movie = m_db.GetCollection<DbObject.recMovie>("movie").Include(x => x.Tags);   // 対象のコレクションを取得
            // FindById returns null when no movie has this id.
            var rtn = movie.FindById(movieId);

            return rtn;

        }
        /// <summary>
        /// 動画情報取得
        /// </summary>
        /// <param name="fileName">ファイル名(部分一致)</param>
        /// <param name="tagId">タグID</param>
        /// <param name="rank">ランク</param>
        /// <returns>動画情報</returns>
        public List<DbObject.recMovie> SearchMovie(string fileName, string tagId, string rank)
        {

            List<DbObject.recMovie> list = new List<DbObject.recMovie>();

            var movie = m_db.GetCollection<DbObject.recMovie>("movie");   // 対象のコレクションを取得

            // The filter combination is chosen from which arguments are empty strings. The
            // three-filter case is tested before the pairs, so a pair branch is reached only when
            // the third filter is empty. For example, fileName "cat", tagId "" and rank "3" take
            // the fileName-and-rank branch.
            if (fileName == string.Empty && tagId == string.Empty && rank == string.Empty)
            {
                var movies = movie.Include(x => x.Tags).FindAll().OrderBy(x => x.FilePath);
                foreach (var f in movies)
                {
                    list.Add(f);
                }
            }
            else if (fileName != string.Empty && tagId != string.Empty && rank != string.Empty)
            {
                // The file name and rank are matched in the database. The tag is matched in memory
                // once the tags are loaded, and a movie is kept if any of its tags has the given
                // id. tagId must parse as an integer, otherwise Convert.ToInt32 throws
                // FormatException.
                var movies = movie.Include(x => x.Tags).Find(Query.And(Query.Contains("FileName", fileName), Query.EQ("FavoriteRank", rank)), 0, int.MaxValue)
                      .Where(x => x.Tags
                      .Where(y => y != null)
                      .Where(y => y.Id == Convert.ToInt32(tagId))
                      .Count() > 0)
                      .OrderBy(x => x.FilePath);

                foreach (var f in movies)
                {
                    list.Add(f);
                }
            }
            else if (fileName != string.Empty && tagId != string.Empty)
            {
                // The file name is matched in the database and the tag id in memory. The final
                // OrderBy sets the returned order by FilePath.
                var movies = movie.Include(x => x.Tags)
                      .Find(x => x.FileName.Contains(fileName), 0, int.MaxValue)
                      .OrderBy(x => x.FilePath)
                      .Where(x => x.Tags
                      .Where(y => y != null)
                      .Where(y => y.Id == Convert.ToInt32(tagId))
                      .Count() > 0)
                      .OrderBy(x => x.FilePath);

                foreach (var f in movies)
                {
                    list.Add(f);
                }
            }
            else if (tagId != string.Empty && rank != string.Empty)
            {
                // Rank and tag filters, with the rank compared as a string in the database query.
                var movies = movie.Include(x => x.Tags)
                      .Find(x => x.FavoriteRank.Equals(rank), 0, int.MaxValue)
                      .Where(x => x.Tags
                      .Where(y => y != null)
                      .Where(y => y.Id == Convert.ToInt32(tagId))
                      .Count() > 0)
                      .OrderBy(x => x.FilePath);

                foreach (var f in movies)
                {
                    list.Add(f);
                }
            }
            else if (fileName != string.Empty && rank != string.Empty)
            {
                var movies = movie.Include(x => x.Tags)
                       .Find(Query.And(Query.Contains("FileName", fileName), Query.EQ("FavoriteRank", rank)), 0, int.MaxValue)
                      .OrderBy(x => x.FilePath);

                foreach (var f in movies)
                {
                    list.Add(f);
                }
            }
            else if (fileName != string.Empty)
            {
                var movies = movie.Include(x => x.Tags)
                      .Find(x => x.FileName.Contains(fileName), 0, int.MaxValue)
                      .OrderBy(x => x.FilePath);

                foreach (var f in movies)
                {
                    list.Add(f);
                }
            }
            else if (tagId != string.Empty)
            {
                // A tag-only search reads every movie and skips those with a null Tags list. It
                // keeps a movie when one of its tag ids equals tagId, so "5" matches a movie
                // tagged with ids 2 and 5.
                var movies = movie.Include(x => x.Tags)
                     .FindAll()
                     .Where(x => x.Tags != null)
                     .Where(x => x.Tags
                     .Where(y => y.Id == Convert.ToInt32(tagId))
                     .Count() > 0)
                     .OrderBy(x => x.FilePath)
                     .OrderBy(x => x.FilePath);

                foreach (var f in movies)
                {
                    list.Add(f);
                }
            }
            else if (rank != string.Empty)
            {
                // Rank-only filter: the rank string must match FavoriteRank exactly.
                var movies = movie.Include(x => x.Tags)
                    .Find(x => x.FavoriteRank.Equals(rank), 0, int.MaxValue)
                    .OrderBy(x => x.FilePath);

                foreach (var f in movies)
                {
                    list.Add(f);
                }
            }
            else
            {
                var movies = movie.Include(x => x.Tags).FindAll().OrderBy(x => x.FilePath);

                foreach (var f in movies)
                {
                    list.Add(f);
                }
            }

            return list;

        }

        /// <summary>
        /// 動画情報登録
        /// </summary>
        /// <param name="movie">動画情報</param>
        /// <returns>登録結果</returns>
        public int InsertMovieData(DbObject.recMovie movie)
        {
            var rtn = 0;

            var movies = m_db.GetCollection<DbObject.recMovie>("movie");   // レコード追加対象のコレクションを取得
            // The index on FileName is not unique, so two movies may share a name. EnsureIndex
            // creates it on the first call and leaves it alone after that.
            movies.EnsureIndex(x => x.FileName);

            // Returns the Id of the stored document, converted to int.
            rtn = movies.Insert(movie);

            return rtn;
        }
        /// <summary>
        /// 動画情報登録
        /// </summary>
        /// <param name="movie">動画情報リスト</param>
        /// <returns>登録結果</returns>
        public int InsertMovieData(List<DbObject.recMovie> movie)
        {
            var rtn = 0;
            var movies = m_db.GetCollection<DbObject.recMovie>("movie");   // レコード追加対象のコレクションを取得
            // The bulk path does not call EnsureIndex. It returns how many movies were inserted.
            rtn = movies.InsertBulk(movie); // 取得したコレクションに対してレコード追加

            return rtn;
        }
        /// <summary>
        /// 動画情報更新
        /// </summary>
        /// <param name="movie">動画情報</param>
        /// <returns>更新結果</returns>
        public bool UpdateMovieData(DbObject.recMovie movie)
        {
            var rtn = false;

            var movies = m_db.GetCollection<DbObject.recMovie>("movie");   // 対象のコレクションを取得


            // Replaces the whole stored movie. Only each tag's Id is written for Tags, and names
            // are read back from the tag collection.
            rtn = movies.Update(movie);

            return rtn;
        }

        /// <summary>
        /// 動画にタグが紐づいているか確認
        /// </summary>
        /// <param name="t">タグ</param>
        /// <returns>結果</returns>
        private bool FindMovieTag(DbObject.recTag t)
        {
            return true;
        }
        #endregion パブリックメソッド(動画)

        #region パブリックメソッド(検索)

        /// <summary>
        /// 検索履歴を取得
        /// </summary>
        /// <returns>検索履歴</returns>
        public List<DbObject.recSearch> GetSearch()
        {
            List<DbObject.recSearch> list = new List<DbObject.recSearch>();

            var search = m_db.GetCollection<DbObject.recSearch>("search");   // 対象のコレクションを取得
            // Newest searches come first.
            var searches = search.FindAll().OrderByDescending(x => x.SearchDate);

            foreach (var f in searches)
            {
                list.Add(f);
            }

            return list;
        }
        /// <summary>
        /// 検索履歴を登録
        /// </summary>
        /// <param name="search">検索履歴</param>
        /// <returns>登録結果</returns>
        public int InsertSearchData(DbObject.recSearch search)
        {
            var searches = m_db.GetCollection<DbObject.recSearch>("search");   // レコード追加対象のコレクションを取得

            //検索ワードでインデックス作成
            searches.EnsureIndex(x => x.SearchWord, true);

            //検索ワードが未登録なら登録、登録済みなら検索日時と検索回数を更新
            if (searches.Count(x => x.SearchWord.Equals(search.SearchWord)) == 0)
            {
                return searches.Insert(search);
            }
            else
            {
                var stored = searches.FindOne(x => x.SearchWord.Equals(search.SearchWord));

                stored.SearchDate = DateTime.Now;
                stored.SearchCount = stored.SearchCount + 1;
                // The update path returns 1 on success and 0 on failure, while the insert path
                // returns the new record's Id.
                if (!searches.Update(stored))
                {
                    return 0;
                }
                return 1;
            }
        }
        /// <summary>
        /// 検索履歴削除
        /// </summary>
        /// <param name="id">検索履歴ID</param>
        /// <returns>結果</returns>
        public bool DeleteSearchData(int id)
        {
            var rtn = false;

            var searches = m_db.GetCollection<DbObject.recSearch>("search");   // 対象のコレクションを取得
            // Returns false when no history entry has this id.
            rtn = searches.Delete(id);

            return rtn;
        }
        #endregion パブリックメソッド(検索)

        #region パブリックメソッド(タグ)
        /// <summary>
        /// タグを取得
        /// </summary>
        /// <returns>タグ</returns>
        public List<DbObject.recTag> GetTag()
        {
            List<DbObject.recTag> list = new List<DbObject.recTag>();

            var tag = m_db.GetCollection<DbObject.recTag>("tag");   // 対象のコレクションを取得
            // Tags are returned sorted by name.
            var tags = tag.FindAll().OrderBy(x => x.TagName);

            foreach (var f in tags)
            {
                list.Add(f);
            }

            return list;
        }
        /// <summary>
        /// タグを取得
        /// </summary>
        /// <param name="id">タグID</param>
        /// <returns>タグ</returns>
        public DbObject.recTag GetTag(int id)
        {
            var tag = m_db.GetCollection<DbObject.recTag>("tag");   // 対象のコレクションを取得

            // FindOne returns null when no tag has this id.
            var rtn = tag.FindOne(x => x.Id == id);

            return rtn;
        }
        /// <summary>
        /// タグ情報登録
        /// </summary>
        /// <param name="tag">TAG情報</param>
        /// <returns>登録結果</returns>
        public int InsertTagData(DbObject.recTag tag)
        {
            var tags = m_db.GetCollection<DbObject.recTag>("tag");   // レコード追加対象のコレクションを取得

            //タグ名でインデックス作成
            tags.EnsureIndex(x => x.TagName, true);
            // With the unique TagName index in place, inserting a name that already exists throws
            // instead of storing a duplicate. On success the new tag's Id is returned.
            return tags.Insert(tag);

        }
        #endregion パブリックメソッド(タグ)

        #endregion パブリックメソッド
    }
}
