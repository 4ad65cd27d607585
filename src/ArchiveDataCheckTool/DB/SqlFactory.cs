/*
 * Wraps a SQLite database file named dasql.sqlite. Constructing a SqlFactory creates the
 * AcquisitionProject table when the file is not yet present. The instance methods open a fresh
 * connection for each call, attach the parameters the caller supplies, and run a non-query, a
 * scalar query, or a reader that is loaded into a DataTable. CreateTable<T> builds a table schema
 * by reflection from a class's public instance properties and takes the primary key from
 * PrimaryKeyAttribute. The file name is relative, so it resolves against the process's current
 * directory.
 */
using ArchiveDataCheckTool.Models;
using Microsoft.Data.Sqlite;
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Reflection;
using System.Text;

namespace ArchiveDataCheckTool.DB
{
    public class SqlFactory
    {
        /// <summary>
        /// Building an instance has a side effect: it can create the database file and a table.
        /// </summary>
        public SqlFactory()  // 构造方法(构造器)
        {
            CreateDataDB();
        }

        private void CreateDataDB()
        {
            // The check joins the current directory and the file name with a backslash, and when
            // the file is absent the connection opened in CreateTable creates it.
            if (!File.Exists(Environment.CurrentDirectory + "\\dasql.sqlite"))
            {
                // Only AcquisitionProject is created here, and once the file exists later
                // instances skip table creation entirely.
                this.CreateTable<AcquisitionProject>();
            }
        }

        // 创建表

        public void CreateTable<T>() where T : class
        {
            // Uses a literal connection string rather than CreateConnectionString, but both name
            // the same relative file.
            using (SqliteConnection connection = new SqliteConnection("Data Source=dasql.sqlite"))
            {
                connection.Open();
                SqliteCommand command = new SqliteCommand
                {
                    Connection = connection
                };
                StringBuilder stringBuilder = new StringBuilder();
                Type type = typeof(T);
                string name = type.Name;
                // The class name becomes the table name without quoting, and IF NOT EXISTS leaves
                // an existing table's columns unchanged when the class later gains properties.
                stringBuilder.Append($"CREATE TABLE IF NOT EXISTS {name} (");
                PropertyInfo[] properties = type.GetProperties(BindingFlags.Instance | BindingFlags.Public);

                foreach (PropertyInfo property in properties)
                {

                    string propertyName = property.Name;
                    Type propertyType = property.PropertyType;
                    string columnType;

                    // Only int and long map to INTEGER; DateTime and every other type, including
                    // bool and double, are stored as TEXT.
                    if (propertyType == typeof(int) || propertyType == typeof(long))
                    {
                        columnType = "INTEGER";
                    }
                    else if (propertyType == typeof(string))
                    {
                        columnType = "TEXT";
                    }
                    else if (propertyType == typeof(DateTime))
                    {
                        columnType = "TEXT";
                    }
                    else
                    {
                        columnType = "TEXT";
                    }

                    stringBuilder.Append($"{propertyName} {columnType}");


                    // 检查是否是主键
                    var primaryKeyAttribute = property.GetCustomAttribute<PrimaryKeyAttribute>();
                    if (primaryKeyAttribute != null)
                    {
                        // SQLite accepts AUTOINCREMENT only on an INTEGER PRIMARY KEY, so this
                        // flag belongs on an int or long property.
                        if (primaryKeyAttribute.AutoIncrement)
                        {
                            stringBuilder.Append(" PRIMARY KEY AUTOINCREMENT");
                        }
                        else
                        {
                            stringBuilder.Append(" PRIMARY KEY");
                        }
                    }

                    stringBuilder.Append(", ");
                }
                // Removes the comma and space left after the last column before the list is
                // closed.
                stringBuilder.Length -= 2;
                stringBuilder.Append(");");
                // Example: a class X with Id (int, auto-increment key) and Name (string) gives
                // "CREATE TABLE IF NOT EXISTS X (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name
                // TEXT);".
                command.CommandText = stringBuilder.ToString();
                command.ExecuteNonQuery();
            }
        }


        //获取连接字符串
        private static string CreateConnectionString()
        {
            // Produces "Data Source=dasql.sqlite", which every query helper below shares.
            return new SqliteConnectionStringBuilder() { DataSource = "dasql.sqlite" }.ToString();
        }
        /// <summary>
        /// 对SqlCommand对象进行ExecuteNonQuery执行封装
        /// </summary>
        /// <param name="sqlString">SQL脚本</param>
        /// <param name="parameters">参数</param>
        public int ExecuteNonQuery(string sqlString, SqliteParameter[] parameters)
        {
            // Each call opens and disposes its own connection, so no transaction spans two calls.
            using (SqliteConnection cn = new SqliteConnection(CreateConnectionString()))
            {
                cn.Open();
                using (SqliteCommand cmd = cn.CreateCommand())
                {
                    cmd.CommandText = sqlString;

                    // With null or empty parameters the SQL runs without parameters, and the
                    // result is the count of affected rows.
                    if (parameters != null && parameters.Length != 0)
                    {
                        foreach (SqliteParameter parameter in parameters)
                        {
                            cmd.Parameters.Add(parameter);
                        }
                    }

                    return cmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// 对SqlCommand对象进行ExecuteScalar执行封装
        /// </summary>
        /// <param name="sqlString">SQL脚本</param>
        /// <param name="parameters">参数</param>
        public object ExecuteScalar(string sqlString, params SqliteParameter[] parameters)
        {
            using (SqliteConnection cn = new SqliteConnection(CreateConnectionString()))
            {
                cn.Open();
                using (SqliteCommand cmd = cn.CreateCommand())
                {
                    cmd.CommandText = sqlString;
                    // Because the parameter uses params, callers can pass no arguments, and only
                    // an explicit null needs this check.
                    if (parameters != null)
                    {
                        foreach (SqliteParameter parameter in parameters)
                        {
                            cmd.Parameters.Add(parameter);
                        }
                    }

                    // Returns the first column of the first row, or null when the query yields no
                    // rows.
                    return cmd.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// 获取多条数据(返回DataTable中)
        /// </summary>
        public DataTable GetDataTable(string sqlString, params SqliteParameter[] parameters)
        {
            string connectionString = CreateConnectionString();
            DataSet ds = new DataSet();
            // ds is new at this point, so Tables.Count is 0 and the name is always "table1".
            string tableName = "table" + (ds.Tables.Count + 1); //防止多个表名重复,并不是表的别名
            DataTable dataTable = new DataTable() { TableName = tableName };
            //连接数据库并对数据库进行操作
            using (SqliteConnection sqlCon = new SqliteConnection(connectionString))
            {
                sqlCon.Open();
                using (SqliteCommand cmd = sqlCon.CreateCommand())
                {
                    cmd.CommandText = sqlString;

                    if (parameters != null && parameters.Length != 0)
                    {
                        foreach (SqliteParameter parameter in parameters)
                        {
                            cmd.Parameters.Add(parameter);
                        }
                    }
                    // Load reads every row before the reader is closed, and the connection is
                    // disposed on return, so the DataTable holds data that no longer depends on
                    // it.
                    SqliteDataReader dr = cmd.ExecuteReader();
                    dataTable.Load(dr);
                    dr.Close();
                    // The lookup by name below returns this same dataTable instance.
                    ds.Tables.Add(dataTable);
                    // 必须要使用这种方式才能获取到DataTable的TableName,否者获取不到
                    return ds.Tables[tableName];
                }
            }
        }

    }

}
