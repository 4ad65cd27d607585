/*
 * Stores entity objects in a local SQLite file and reads them back, building SQL from each model
 * type's public properties by reflection. Each table is named after the class and has one column
 * per public property. The constructor makes sure the folder, the file and every known table exist
 * before any other call. Each method opens its own short-lived connection through GetConnection
 * and disposes it before returning. Insert, query, update and delete methods map column names to
 * property names one-to-one, and the primary key is the property marked with PrimaryKeyAttribute.
 */
using Microsoft.Data.Sqlite;
using ArchiveDataCheckTool.Models;
using ArchiveDataCheckTool.Common;
using System.Reflection;
using System.Text;

namespace ArchiveDataCheckTool.DB;

/// <summary>
/// Table schema comes from the model classes rather than a migration script, so adding a public
/// property to a model adds a column only for tables created after that change, because CREATE
/// TABLE IF NOT EXISTS leaves existing tables alone.
/// </summary>
public class Repository2
{
    /// <summary>
    /// Holds the absolute path of the database file, not a full connection string; "Data Source="
    /// is prepended wherever a connection is built.
    /// </summary>
    private readonly string _connectionString;

    /// <summary>
    /// 主构造函数，只需要输入数据库文件名
    /// </summary>
    /// <param name="dbname">数据库文件名，默认数据库文件名dasql.sqlite</param>
    public Repository2(string dbname = "dasql")
    {
        // For the default name the path is <current directory>/sqliteData/dasql.sqlite, so the
        // location depends on the process working directory at construction time.
        _connectionString = Path.Combine(Environment.CurrentDirectory, "sqliteData", dbname + ".sqlite");
        // Runs during construction so that later Insert or Query calls never meet a missing folder
        // or table.
        CreateDataDB();
    }

    /// <summary>
    /// 创建数据库文件夹和数据库文件
    /// </summary>
    private void CreateDataDB()
    {
        // Takes the folder part of the database path so it can be created before SQLite opens the
        // file, since SQLite creates the file but not its parent folders.
        string dir = Path.GetDirectoryName(_connectionString);

        if (!Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }

        // Opening a connection with the default mode creates an empty database file when none
        // exists yet.
        using (SqliteConnection connection = new SqliteConnection($"Data Source={_connectionString}"))
        {
            connection.Open();
            // CreateTable opens its own connection, so it does not use the connection opened just
            // above.
            CreateTable();
        }
    }

    /// <summary>
    /// Returns an already opened connection; the caller owns it and must dispose it, which every
    /// caller here does with a using block.
    /// </summary>
    private SqliteConnection GetConnection()
    {
        SqliteConnection conn = new SqliteConnection($"Data Source={this._connectionString }");
        conn.Open();

        return conn;
    }

    /// <summary>
    /// Every table comes from the fixed type list below, so a new model class gets a table only
    /// after it is added to that list.
    /// </summary>
    public void CreateTable()
    {
        using (SqliteConnection conn = GetConnection())
        {

            SqliteCommand command = new SqliteCommand();
            command.Connection = conn;
            // The builder is not reset between types, so each executed command also repeats the
            // earlier CREATE statements; IF NOT EXISTS turns those repeats into no-ops.
            StringBuilder s = new StringBuilder();

            List<Type> allType = new List<Type>();
            allType.Add(typeof(AcquisitionProject));
            allType.Add(typeof(ArchivesCatalogue));
            allType.Add(typeof(ArchivesCover));
            allType.Add(typeof(ArchivesExamine));
            allType.Add(typeof(HandOverBook));
            allType.Add(typeof(HandOverCatalogue));
            allType.Add(typeof(MsgModel));
            allType.Add(typeof(ProjectTreeData));

            foreach (Type type in allType)
            {
                string tableName = type.Name;


                s.Append($"CREATE TABLE IF NOT EXISTS {tableName} (");

                PropertyInfo[] properties = type.GetProperties(BindingFlags.Instance | BindingFlags.Public);

                foreach (PropertyInfo prop in properties)
                {
                    string propName = prop.Name;
                    // Only int and long become INTEGER; strings, DateTime and every other type are
                    // stored as TEXT.
                    string propType = prop.PropertyType switch
                    {
                        var t when t == typeof(int) || t == typeof(long) => "INTEGER",
                        var t when t == typeof(string) => "TEXT",
                        var t when t == typeof(DateTime) => "TEXT",
                        _ => "TEXT",
                    };

                    s.Append($"{propName} {propType}");

                    // A PrimaryKeyAttribute with AutoIncrement set yields "PRIMARY KEY
                    // AUTOINCREMENT", which SQLite accepts only on an INTEGER column, so such a
                    // property has to be int or long.
                    var primaryKeyAttr = prop.GetCustomAttribute<PrimaryKeyAttribute>();
                    if (primaryKeyAttr != null)
                    {
                        if (primaryKeyAttr.AutoIncrement)
                        {
                            s.Append(" PRIMARY KEY AUTOINCREMENT");
                        }
                        else
                        {
                            s.Append(" PRIMARY KEY");
                        }
                    }

                    s.Append(", ");
                }

                // Cuts the trailing ", " left by the last column before closing the parenthesis,
                // e.g. "(Id INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, " becomes "(Id INTEGER
                // PRIMARY KEY AUTOINCREMENT, Name TEXT".
                s.Length -= 2;
                s.Append(");");

                command.CommandText = s.ToString();
                command.ExecuteNonQuery();

            }


        }
    }

    /// <summary>
    /// The table name and columns come from the static type T, not from the runtime type of entity.
    /// </summary>
    public void Insert<T>(T entity)
    {
        using (SqliteConnection connection = GetConnection())
        {
            SqliteCommand command = new SqliteCommand();
            command.Connection = connection;

            Type type = typeof(T);


            // 自动插入带默认值的信息
            PropertyInfo[] properties = type.GetProperties(BindingFlags.Instance | BindingFlags.Public);
            // Auto-increment columns are left out of both the column list and the VALUES list so
            // that SQLite assigns them.
            string columns = string.Join(", ", properties.Where(p => !IsAutoIncrementPrimaryKeyOrAutoIncrement(p)).Select(p => p.Name));
            string values = string.Join(", ", properties.Where(p => !IsAutoIncrementPrimaryKeyOrAutoIncrement(p)).Select(p => "@" + p.Name));
            // 获取带默认属性的 DataRules 信息，并根据情况自动更新数据
            var dataRules = ConfigHelper.GetDataRules("DataRules.json", type.Name ?? "").Where(a => !string.IsNullOrWhiteSpace(a.DefaultValue)).ToList();
            foreach (var rule in dataRules)
            {
                // Default rules are applied only to HandOverBook, ArchivesCover and
                // ArchivesExamine entities; for other types the loop does nothing.
                switch (entity)
                {
                    case HandOverBook handOverBook:
                        handOverBook.SetDefaultValueIfEmpty(rule);
                        break;
                    case ArchivesCover archivesCover:
                        archivesCover.SetDefaultValueIfEmpty(rule);
                        break;
                    case ArchivesExamine archivesExamine:
                        archivesExamine.SetDefaultValueIfEmpty(rule);
                        break;
                }
            }

            // The SQL text is fixed before the defaults are applied, but parameter values are read
            // afterwards below, so any defaults filled into the entity are the values that get
            // written.
            string sqlQuery = $"INSERT INTO {type.Name} ({columns}) VALUES ({values})";
            command.CommandText = sqlQuery;

            foreach (var property in properties.Where(p => !IsAutoIncrementPrimaryKeyOrAutoIncrement(p)))
            {
                // Null property values are bound as DBNull so the column stores SQL NULL.
                command.Parameters.AddWithValue("@" + property.Name, property.GetValue(entity) ?? DBNull.Value);
            }

            command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Unlike the single-entity overload, this one applies no DataRules defaults, so rows are
    /// stored exactly as given.
    /// </summary>
    public void Insert<T>(List<T> entities)
    {
        using (var connection = GetConnection())
        {
            connection.Open();
            // All rows go in one transaction, so either every entity is inserted or, after an
            // exception, none are.
            using (var transaction = connection.BeginTransaction())
            using (var command = new SqliteCommand { Connection = connection, Transaction = transaction })
            {
                Type type = typeof(T);
                PropertyInfo[] properties = type.GetProperties(BindingFlags.Instance | BindingFlags.Public);
                string columns = string.Join(", ", properties.Where(p => !IsAutoIncrementPrimaryKeyOrAutoIncrement(p)).Select(p => p.Name));
                string values = string.Join(", ", properties.Where(p => !IsAutoIncrementPrimaryKeyOrAutoIncrement(p)).Select(p => "@" + p.Name));
                string sqlQuery = $"INSERT INTO {type.Name} ({columns}) VALUES ({values})";

                command.CommandText = sqlQuery;

                try
                {
                    foreach (var entity in entities)
                    {
                        // One command is reused for every row, so the previous row's parameters
                        // must be cleared before binding the next row's values.
                        command.Parameters.Clear();
                        foreach (var property in properties.Where(p => !IsAutoIncrementPrimaryKeyOrAutoIncrement(p)))
                        {
                            command.Parameters.AddWithValue("@" + property.Name, property.GetValue(entity) ?? DBNull.Value);
                        }
                        command.ExecuteNonQuery();
                    }
                    // With an empty list no INSERT runs and the empty transaction is simply
                    // committed.
                    transaction.Commit();
                }
                catch
                {
                    transaction.Rollback();
                    // Rethrows after rollback so the caller still sees the original exception.
                    throw;
                }
            }
        }
    }

    // 检测是不是自增ID或者带自增特性的属性
    private bool IsAutoIncrementPrimaryKeyOrAutoIncrement(PropertyInfo property)
    {
        // Decides whether Insert leaves a property out so the database fills it in.
        PrimaryKeyAttribute primaryKeyAttr = property.GetCustomAttribute<PrimaryKeyAttribute>();
        AutoIncrementAttribute autoIncrementAttr = property.GetCustomAttribute<AutoIncrementAttribute>();

        // True for a property named Id in any letter case with PrimaryKey(AutoIncrement) and type
        // int, long or string, or for any property carrying AutoIncrementAttribute; a key named
        // "Code" with AutoIncrement set still gets inserted, while "ID" long with the same
        // attribute is skipped.
        return (property.Name.Equals("Id", StringComparison.OrdinalIgnoreCase) &&
            primaryKeyAttr?.AutoIncrement == true &&
            (property.PropertyType == typeof(int) || property.PropertyType == typeof(long) || property.PropertyType == typeof(string))) || autoIncrementAttr != null;
    }



    /// <summary>
    /// The filter is placed as raw SQL after WHERE, so it must be a valid SQLite condition; any
    /// placeholders it uses are bound from parameters, and null entries in that array are skipped.
    /// </summary>
    public List<T> QueryAll<T>(string filter = "", SqliteParameter[] parameters = null) where T : class, new()
    {
        using (SqliteConnection connection = GetConnection())
        {
            SqliteCommand commnd = new SqliteCommand();
            commnd.Connection = connection;
            string sqlQuery = "SELECT * FROM " + typeof(T).Name + " ";
            if (typeof(T) == typeof(AcquisitionProject))
            {
                string propertiesStr = string.Join(", ", typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(p => p.Name != "OrderIndex").Select(p => p.Name));
                // For AcquisitionProject, OrderIndex is not a stored column but a row number
                // computed over the rows that match the filter, newest CreateTime first; with
                // three rows the most recent gets 1 and the oldest 3.
                sqlQuery = "SELECT ROW_NUMBER() OVER (ORDER BY CreateTime desc) AS OrderIndex," + propertiesStr + " FROM " + typeof(T).Name + " ";
            }
            if (!string.IsNullOrWhiteSpace(filter))
            {
                sqlQuery += " Where " + filter;
            }
            commnd.CommandText = sqlQuery;
            if (parameters is { Length: > 0 })
            {
                foreach (var param in parameters)
                {
                    if (param is not null)
                    {
                        commnd.Parameters.Add(param);
                    }
                }
            }

            using (SqliteDataReader reader = commnd.ExecuteReader())
            {
                // Every public property of T must have a column of the same name in the result,
                // because each one is read by name below.
                PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);

                List<T> list = new List<T>();

                while (reader.Read())
                {
                    T model = new T();

                    foreach (PropertyInfo property in properties)
                    {
                        var val = reader[property.Name];
                        // Database NULL becomes a null property value; other values are assigned
                        // as SQLite returns them, so the property type must accept that value.
                        property.SetValue(model, val == DBNull.Value ? null : val);
                    }

                    list.Add(model);
                }

                return list;
            }

        }
    }

    /// <summary>
    /// Runs the full QueryAll and keeps the first row, so every matching row is still read; returns
    /// null when nothing matches.
    /// </summary>
    public T QueryFirstOrDefault<T>(string filter = "", SqliteParameter[] parameters = null) where T : class, new()
    {
        List<T> list = QueryAll<T>(filter, parameters);
        if (list.Count > 0)
        {
            return list[0];
        }
        return default;
    }

    public T QueryById<T>(object id) where T : class, new()
    {
        using (SqliteConnection connection = GetConnection())
        {
            // Uses the first property marked PrimaryKeyAttribute as the key column, the same rule
            // Update and Delete follow.
            PropertyInfo primaryKey = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public)
                                   .FirstOrDefault(p => p.GetCustomAttribute<PrimaryKeyAttribute>() != null);

            if (primaryKey == null)
            {
                throw new Exception("No primary key defined.");
            }

            // The id is bound as a parameter, and only the first returned row is mapped.
            SqliteCommand commnd = new SqliteCommand($"SELECT * FROM {typeof(T).Name} WHERE {primaryKey.Name} = @id", connection);
            commnd.Parameters.AddWithValue("@id", id);

            using (SqliteDataReader reader = commnd.ExecuteReader())
            {
                if (reader.Read())
                {
                    T model = new T();


                    foreach (PropertyInfo property in typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public))
                    {
                        var val = reader[property.Name];
                        property.SetValue(model, val == DBNull.Value ? null : val);
                    }

                    return model;
                }
                return default;
            }
        }
    }

    public T QueryByFilterDic<T>(Dictionary<string, string> dic) where T : class, new()
    {
        // An empty dictionary would leave a bare WHERE, so it throws instead.
        if (dic.Count == 0)
        {
            throw new Exception("Dictionary<string , string> dic Count is 0.");
        }

        using (SqliteConnection connection = GetConnection())
        {
            StringBuilder sb = new StringBuilder("SELECT * FROM " + typeof(T).Name + " WHERE  ");

            SqliteCommand commnd = new SqliteCommand();
            commnd.Connection = connection;

            foreach (var item in dic)
            {
                // The parameter count doubles as a first-item flag: AND goes only before the
                // second and later conditions.
                if (commnd.Parameters.Count > 0)
                {
                    sb.Append(" AND ");
                }
                sb.AppendFormat(" {0} = @{0} ", item.Key);
                commnd.Parameters.AddWithValue("@" + item.Key, item.Value);
            }

            commnd.CommandText = sb.ToString();
            using (SqliteDataReader reader = commnd.ExecuteReader())
            {
                // Only the first matching row is returned, or null when none match.
                if (reader.Read())
                {
                    T model = new T();


                    foreach (PropertyInfo property in typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public))
                    {
                        var val = reader[property.Name];
                        property.SetValue(model, val == DBNull.Value ? null : val);
                    }

                    return model;
                }
                return default;
            }
        }
    }

    /// <summary>
    /// pageIndex counts from 1; the filter is raw SQL shared by the count query and the page query.
    /// </summary>
    public PagedResult<T> QueryPaged<T>(int pageIndex, int pageSize, string filter = "", string orderby = "") where T : class, new()
    {
        using (SqliteConnection connection = GetConnection())
        {
            SqliteCommand command = new SqliteCommand();
            command.Connection = connection;
            Type type = typeof(T);
            string name = type.Name;
            // Rows to skip before the page, e.g. pageIndex 3 with pageSize 20 gives offset 40.
            int offset = (pageIndex - 1) * pageSize;

            // 首先获取总数
            command.CommandText = string.IsNullOrWhiteSpace(filter) ?
                "SELECT COUNT(*) FROM " + name
                :
                "SELECT COUNT(*) FROM " + name + " WHERE " + filter;


            // The total is taken over the whole filtered set before paging, so PageCount covers
            // all matches rather than just this page.
            int totalCount = Convert.ToInt32(command.ExecuteScalar());

            // 构建主查询
            command.CommandText = string.IsNullOrWhiteSpace(filter) ?
                "SELECT * FROM " + name + " "
                :
                $"SELECT * FROM {name} WHERE {filter} ";

            // 这里是因为检验时添加了一列，不能使用 select *
            PropertyInfo[] properties = type.GetProperties(BindingFlags.Instance | BindingFlags.Public);
            // For AcquisitionProject, OrderIndex is numbered over the whole filtered set, using
            // orderby or CreateTime desc, so the first row on page 3 of size 20 carries OrderIndex
            // 41, not 1.
            if (typeof(T) == typeof(AcquisitionProject))
            {
                string propertiesStr = string.Join(", ", properties.Where(p => p.Name != "OrderIndex").Select(p => p.Name));
                string rowOrder = string.IsNullOrEmpty(orderby) ? "CreateTime desc" : orderby;
                command.CommandText = string.IsNullOrWhiteSpace(filter) ?
                    $"SELECT ROW_NUMBER() OVER (ORDER BY {rowOrder}) AS OrderIndex,{propertiesStr} FROM {name} "
                    :
                    $"SELECT ROW_NUMBER() OVER (ORDER BY {rowOrder}) AS OrderIndex,{propertiesStr} FROM {name} WHERE {filter} ";
            }
            // 排序
            if (!string.IsNullOrEmpty(orderby))
            {
                // orderby is appended as raw SQL, so it must be a valid ORDER BY expression such
                // as "CreateTime desc".
                command.CommandText += " order by " + orderby;
            }

            // Page size and offset are bound as parameters, while filter and orderby stay part of
            // the SQL text.
            command.CommandText += " LIMIT @pageSize OFFSET @offset";
            command.Parameters.AddWithValue("@pageSize", pageSize);
            command.Parameters.AddWithValue("@offset", offset);

            using (SqliteDataReader reader = command.ExecuteReader())
            {
                List<T> items = new List<T>();

                while (reader.Read())
                {
                    T deserializedObject = new T();

                    foreach (PropertyInfo property in properties)
                    {
                        var val = reader[property.Name];
                        property.SetValue(deserializedObject, val == DBNull.Value ? null : val);
                    }

                    items.Add(deserializedObject);
                }

                return new PagedResult<T>
                {
                    TotalCount = totalCount,
                    PageIndex = pageIndex,
                    PageSize = pageSize,

                    PageCount = (int)Math.Ceiling((double)totalCount / pageSize),
                    Items = items,
                };

            }
        }
    }

    /// <summary>
    /// Overwrites every non-key column with the entity's current values, so a property left null is
    /// written as NULL.
    /// </summary>
    public void Update<T>(T entity)
    {
        using (SqliteConnection connection = GetConnection())
        {
            SqliteCommand command = new SqliteCommand();
            command.Connection = connection;

            Type type = typeof(T);

            PropertyInfo primaryKey = type.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                                           .FirstOrDefault(p => p.GetCustomAttribute<PrimaryKeyAttribute>() != null);

            if (primaryKey == null)
            {
                throw new Exception("No primary key defined.");
            }

            // The key column is left out of SET and used only in WHERE to pick the row.
            string setClause = string.Join(", ", type.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                                                     .Where(p => p != primaryKey)
                                                     .Select(p => $"{p.Name} = @{p.Name}"));
            string sqlQuery = $"UPDATE {type.Name} SET {setClause} WHERE {primaryKey.Name} = @{primaryKey.Name}";
            command.CommandText = sqlQuery;

            // Binds every property, the key included, because the WHERE clause needs the key's
            // parameter.
            foreach (var property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                command.Parameters.AddWithValue("@" + property.Name, property.GetValue(entity) ?? DBNull.Value);
            }

            command.ExecuteNonQuery();
        }
    }

    /// <param name="update">需要修改的列名</param>
    /// <param name="parameters">
    ///                     
    ///                      new SqliteParameter[]
    ///                 {
    ///                     new SqliteParameter("@UpDataTime", DateTime.Now),
    ///                     new SqliteParameter("@FileID", fmodel.FileID)
    ///                 }
    ///  </param>
    public void Update<T>(List<string> update, SqliteParameter[] parameters)
    {

        using (SqliteConnection connection = GetConnection())
        {
            SqliteCommand command = new SqliteCommand();
            command.Connection = connection;

            Type type = typeof(T);


            PropertyInfo primaryKey = type.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                                          .FirstOrDefault(p => p.GetCustomAttribute<PrimaryKeyAttribute>() != null);

            if (primaryKey == null)
            {
                throw new Exception("No primary key defined.");
            }

            string setClause = string.Join(", ", update.Select(p => $"{p} = @{p}"));
            string sqlQuery = $"UPDATE {type.Name} SET {setClause} WHERE {primaryKey.Name} = @{primaryKey.Name}";
            command.CommandText = sqlQuery;

            if (parameters is { Length: > 0 })
            {
                foreach (var param in parameters)
                {
                    if (param is not null)
                    {
                        if (param.Value == null)
                        {
                            // A parameter with a null Value is bound as an empty string, so these
                            // columns get "" rather than SQL NULL.
                            param.Value = "";
                        }
                        command.Parameters.Add(param);
                    }
                }
            }

            command.ExecuteNonQuery();


        }
    }

    /// <summary>
    /// 批量删除方法
    /// </summary>
    public void Delete<T>(List<string> ids)
    {
        // An empty list returns without opening a connection or checking for a primary key.
        if (ids.Count > 0)
        {
            using (SqliteConnection connection = GetConnection())
            {
                PropertyInfo primaryKey = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public).FirstOrDefault(p => p.GetCustomAttribute<PrimaryKeyAttribute>() != null);

                if (primaryKey == null)
                {
                    throw new Exception("No primary key defined.");
                }

                // Builds one placeholder per id, e.g. three ids give "@id0,@id1,@id2" for the IN
                // list, so all rows go in one statement.
                string idParams = string.Join(",", ids.Select((_, i) => $"@id{i}"));

                using SqliteCommand command = new SqliteCommand($"DELETE FROM {typeof(T).Name} WHERE {primaryKey.Name} IN ({idParams})", connection);

                for (int i = 0; i < ids.Count; i++)
                {
                    // Ids are bound as strings whatever the key column's type.
                    command.Parameters.AddWithValue($"@id{i}", ids[i]);
                }

                command.ExecuteNonQuery();
            }

        }


    }

    /// <summary>
    /// 执行sql语句方法
    /// </summary>
    /// <param name="sqlString">sqlite语句</param>
    /// <param name="parameters">new SqliteParameter("@Username", userName); new SqliteParameter("@Password", password);...</param>
    public int ExecuteNonQuery(string sqlString, SqliteParameter[] parameters)
    {
        using (SqliteConnection connection = GetConnection())
        {
            connection.Open();
            using (SqliteCommand cmd = connection.CreateCommand())
            {
                cmd.CommandText = sqlString;

                if (parameters is { Length: > 0 })
                {
                    foreach (var param in parameters)
                    {
                        if (param is not null)
                        {
                            cmd.Parameters.Add(param);
                        }
                    }
                }

                return cmd.ExecuteNonQuery();
            }
        }


    }


}
