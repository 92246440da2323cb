/*
 * Turns a list into a DataTable with one column per public property of the element type, for
 * display or binding. Nullable value types are unwrapped to their base type. Tag-list properties
 * are flattened into one space-separated string, and null values are written as DBNull.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace MovieManager
{
    /// <summary>
    /// ユーティリティー クラス
    /// </summary>
    public static class AppUtil
    {
        /// <summary>
        /// リストをテーブルに変換します。
        /// </summary>
        /// <typeparam name="T">要素の型</typeparam>
        /// <param name="data">データ</param>
        /// <returns>テーブル</returns>
        public static DataTable ToDataTable<T>(this List<T> data)
        {
            // Properties come from the static type T, so a property that only a derived item type
            // adds gets no column.
            System.ComponentModel.PropertyDescriptorCollection props = System.ComponentModel.TypeDescriptor.GetProperties(typeof(T));

            DataTable table = new DataTable();
            foreach (System.ComponentModel.PropertyDescriptor prop in props)
            {
                if (prop.PropertyType == typeof(List<DbObject.recTag>))
                {
                    // GetUnderlyingType returns null for a List, so this column is always string;
                    // it holds the tag names joined below.
                    table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? typeof(string));//nullableを許可、タグ一覧はstring型
                }
                else
                {
                    // An int? property yields an int column, and its null values become DBNull in
                    // the row loop.
                    table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType); //nullableを許可
                }
            }
            foreach (T item in data)
            {
                DataRow row = table.NewRow();
                foreach (System.ComponentModel.PropertyDescriptor prop in props)
                {
                    if (prop.PropertyType == typeof(List<DbObject.recTag>))
                    {
                        List<DbObject.recTag> tag = (List<DbObject.recTag>)prop.GetValue(item);
                        string tagAll = string.Empty;
                        if(tag != null)
                        {
                            foreach(DbObject.recTag t in tag)
                            {
                                // Tags named A and B build "A B ", which the Trim below turns into
                                // "A B". A null or empty list gives an empty string.
                                tagAll += t.TagName + " ";
                            }
                        }
                        row[prop.Name] = tagAll.Trim();
                    }
                    else
                    {
                        row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                    }
                }

                table.Rows.Add(row);
            }
            return table;
        }
    }
}
