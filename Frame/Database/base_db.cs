/*
 * Maps a class to a table by reflection and runs its SELECT, INSERT, UPDATE and DELETE through one
 * static DBConnect; values are bound as @p parameters in property order.
 */
namespace Frame.Database
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Reflection;

    public class base_db
    {
        /// <summary>
        /// A single DBConnect shared by every caller of base_db.
        /// </summary>
        public static DBConnect dbFunction = new DBConnect();

        protected string strErrorReport = "";

        /// <summary>
        /// db_X works on table t_X; an object's first property is the table's key.
        /// </summary>
        protected virtual string TableName
        {
            // Drops the first three characters of the class name, so db_Goods maps to t_Goods.
            get { return "t_" + this.GetType().Name.Substring(3); }
        }

        public DataSet SelectAll()
        {
            return this.SelectByCondition(null);
        }

        public DataSet SelectByCondition(string strCondition)
        {
            string sql = "SELECT * FROM " + this.TableName;
            if (!string.IsNullOrEmpty(strCondition))
            {
                sql += " WHERE " + strCondition;
            }
            return dbFunction.GetDataSet(sql, this.TableName, true);
        }

        public bool DeleteByCond(string strCondition)
        {
            int count = 0;
            // isAllowZero is false, so deleting nothing returns false.
            return dbFunction.RunSql("DELETE FROM " + this.TableName + " WHERE " + strCondition, false, false, ref count);
        }

        /// <summary>
        /// Inserts every property of obj; a key of 0 is left to the database and set on obj afterwards.
        /// </summary>
        public bool Insert(object obj)
        {
            PropertyInfo[] props = obj.GetType().GetProperties();
            // The key is left out of the INSERT only when it is an int equal to 0.
            bool newKey = props[0].PropertyType == typeof(int) && (int)props[0].GetValue(obj, null) == 0;
            PropertyInfo[] cols = props.Skip(newKey ? 1 : 0).ToArray();
            int count = 0;
            // For properties Id = 0, Name and Age this builds INSERT INTO t_X (Name,Age) VALUES
            // (@p0,@p1) with the Name and Age values.
            if (!dbFunction.ExecuteSQL("INSERT INTO " + this.TableName + " (" + string.Join(",", cols.Select(p => p.Name)) + ") VALUES ("
                + string.Join(",", cols.Select((p, i) => "@p" + i)) + ")", ref count, cols.Select(p => p.GetValue(obj, null)).ToArray()))
            {
                return false;
            }
            if (newKey && props[0].CanWrite)
            {
                // last_insert_rowid() is SQLite's rowid of the latest insert on this connection,
                // which all base_db callers share.
                DataSet ds = dbFunction.GetDataSet("SELECT last_insert_rowid()", "", false);
                props[0].SetValue(obj, Convert.ToInt32(ds.Tables[0].Rows[0][0]), null);
            }
            return true;
        }

        public bool Update(object obj)
        {
            PropertyInfo[] props = obj.GetType().GetProperties();
            int count = 0;
            // For Id, Name and Age this builds UPDATE t_X SET Name=@p0,Age=@p1 WHERE Id=@p2,
            // moving the key value to the end of the list; no matched row gives false.
            return dbFunction.ExecuteSQL("UPDATE " + this.TableName + " SET " + string.Join(",", props.Skip(1).Select((p, i) => p.Name + "=@p" + i))
                + " WHERE " + props[0].Name + "=@p" + (props.Length - 1), ref count, props.Skip(1).Concat(props.Take(1)).Select(p => p.GetValue(obj, null)).ToArray()) && count > 0;
        }

        public T[] SelectObjs<T>(string strCondition) where T : new()
        {
            DataSet ds = this.SelectByCondition(strCondition);
            return ds == null ? null : ds.Tables[0].Rows.Cast<DataRow>().Select(r => ToObj<T>(r)).ToArray();
        }

        public static T ToObj<T>(DataRow row) where T : new()
        {
            T obj = new T();
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                if (row.Table.Columns.Contains(p.Name) && row[p.Name] != DBNull.Value)
                {
                    // ChangeType turns the stored value into the property type, such as a 64-bit
                    // SQLite integer into an int; missing columns and DBNull leave the property at
                    // its default.
                    p.SetValue(obj, Convert.ChangeType(row[p.Name], p.PropertyType), null);
                }
            }
            return obj;
        }
    }
}
