namespace Frame.Database
{
    using System;
    using System.Collections.Generic;
    using System.Data;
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
            return dbFunction.RunSql("DELETE FROM " + this.TableName + " WHERE " + strCondition, false, false, ref count);
        }

        /// <summary>
        /// Inserts every property of obj; a key of 0 is left to the database and set on obj afterwards.
        /// </summary>
        public bool Insert(object obj)
        {
            PropertyInfo[] props = obj.GetType().GetProperties();
            List<string> names = new List<string>();
            List<object> values = new List<object>();
            bool newKey = props[0].PropertyType == typeof(int) && (int)props[0].GetValue(obj, null) == 0;
            for (int i = newKey ? 1 : 0; i < props.Length; i++)
            {
                names.Add(props[i].Name);
                values.Add(props[i].GetValue(obj, null));
            }
            string[] marks = new string[names.Count];
            for (int i = 0; i < marks.Length; i++)
            {
                marks[i] = "@p" + i;
            }
            int count = 0;
            string sql = "INSERT INTO " + this.TableName + " (" + string.Join(",", names.ToArray()) + ") VALUES (" + string.Join(",", marks) + ")";
            if (!dbFunction.ExecuteSQL(sql, ref count, values.ToArray()))
            {
                return false;
            }
            if (newKey && props[0].CanWrite)
            {
                DataSet ds = dbFunction.GetDataSet("SELECT last_insert_rowid()", "", false);
                props[0].SetValue(obj, Convert.ToInt32(ds.Tables[0].Rows[0][0]), null);
            }
            return true;
        }

        /// <summary>
        /// Writes every property of obj into the row whose key equals obj's first property.
        /// </summary>
        public bool Update(object obj)
        {
            PropertyInfo[] props = obj.GetType().GetProperties();
            List<string> sets = new List<string>();
            List<object> values = new List<object>();
            for (int i = 1; i < props.Length; i++)
            {
                sets.Add(props[i].Name + "=@p" + (i - 1));
                values.Add(props[i].GetValue(obj, null));
            }
            values.Add(props[0].GetValue(obj, null));
            int count = 0;
            return dbFunction.ExecuteSQL("UPDATE " + this.TableName + " SET " + string.Join(",", sets.ToArray())
                + " WHERE " + props[0].Name + "=@p" + (props.Length - 1), ref count, values.ToArray()) && count > 0;
        }

        /// <summary>
        /// The rows of the condition as objects of T, each property read from the column of its name.
        /// </summary>
        public T[] SelectObjs<T>(string strCondition) where T : new()
        {
            DataSet ds = this.SelectByCondition(strCondition);
            if (ds == null)
            {
                return null;
            }
            List<T> list = new List<T>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                list.Add(ToObj<T>(row));
            }
            return list.ToArray();
        }

        public static T ToObj<T>(DataRow row) where T : new()
        {
            T obj = new T();
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                if (row.Table.Columns.Contains(p.Name) && row[p.Name] != DBNull.Value)
                {
                    p.SetValue(obj, Convert.ChangeType(row[p.Name], p.PropertyType), null);
                }
            }
            return obj;
        }
    }
}
