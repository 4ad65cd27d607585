/*
 * Maps a model class T onto one SQLite table named after the class, using reflection over its
 * public instance properties to build both the schema and the row mapping. Constructing a
 * repository creates the sqliteData folder and the dasql.sqlite file under the current working
 * directory, then issues CREATE TABLE IF NOT EXISTS, so the table exists before any other call.
 * Every method gets its own connection from GetConnection and disposes it at the end, so no
 * connection or transaction is shared between calls. Writes build parameter names as "@" plus the
 * property name, and reads copy each column into the property of the same name, turning NULL into
 * null. Filter and order text is spliced into the SQL as given, while values travel in
 * SqliteParameter objects.
 */
using ArchiveDataCheckTool.Common;
using ArchiveDataCheckTool.Models;
using Microsoft.Data.Sqlite;
using System.Reflection;
using System.Text;

namespace ArchiveDataCheckTool.DB
{
    /// <summary>
    /// T must be a class with a parameterless constructor because every read builds each row with
    /// new T() before filling its properties; the table name used everywhere is typeof(T).Name.
    /// </summary>
    public class Repository<T> where T : class, new()
    {
        /// <summary>
        /// Holds the database file path rather than a full connection string; each use adds the
        /// "Data Source=" prefix itself.
        /// </summary>
        private readonly string _connectionString;
        public Repository()
        {
            // The path is relative to Environment.CurrentDirectory, so the database location
            // follows the working directory of the process, not the folder of the executable.
            _connectionString = Path.Combine(Environment.CurrentDirectory, "sqliteData", "dasql.sqlite");
            // Runs on every construction; the IF NOT EXISTS in CreateTable makes repeat runs leave
            // an existing table and its rows untouched.
            CreateDataDB();
        }
        private void CreateDataDB()
        {
            var sqliteFilePath = Path.GetDirectoryName(_connectionString);
            // Check if the directory exists, if not, create it
            if (!Directory.Exists(sqliteFilePath))
            {
                Directory.CreateDirectory(sqliteFilePath);
            }
            // Opening a connection makes SQLite create the database file when it is absent,
            // because the default open mode allows creation.
            using (var connection = new SqliteConnection($"Data Source={_connectionString}"))
            {
                connection.Open();

                // Create your tables here
                CreateTable();
            }
        }
        /// <summary>
        /// Returns a connection that is already open; the caller owns it and disposes it through a
        /// using block.
        /// </summary>
        private SqliteConnection GetConnection()
        {
            var connection = new SqliteConnection($"Data Source={_connectionString}");
            connection.Open();
            return connection;
        }
        /// <summary>
        /// Create table
        /// </summary>
        public void CreateTable()
        {
            using (var connection = GetConnection())
            {
                var command = new SqliteCommand
                {
                    Connection = connection
                };
                var sqlBuilder = new StringBuilder();
                var type = typeof(T);
                var tableName = type.Name;
                sqlBuilder.Append($"CREATE TABLE IF NOT EXISTS {tableName} (");
                // Get all properties of the class
                var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
                foreach (var property in properties)
                {
                    var columnName = property.Name;
                    // int and long map to INTEGER; string, DateTime and every other type fall to
                    // TEXT, so the string and DateTime tests give the same result as the final
                    // default branch.
                    var columnType = property.PropertyType == typeof(int) || property.PropertyType == typeof(long)
                        ? "INTEGER"
                        : property.PropertyType == typeof(string)
                        ? "TEXT"
                        : property.PropertyType == typeof(DateTime)
                        ? "TEXT"
                        : "TEXT";
                    sqlBuilder.Append($"{columnName} {columnType}");
                    // A property marked with PrimaryKeyAttribute becomes the table key, and
                    // AUTOINCREMENT is added only when the attribute's AutoIncrement flag is set.
                    var key = property.GetCustomAttribute<PrimaryKeyAttribute>();
                    if (key != null)
                    {
                        if (key.AutoIncrement)
                        {
                            sqlBuilder.Append(" PRIMARY KEY AUTOINCREMENT");
                        }
                        else
                        {
                            sqlBuilder.Append(" PRIMARY KEY");
                        }
                    }
                    sqlBuilder.Append(", ");
                }
                // Removes the trailing ", " left after the last column. For a class with an
                // auto-increment int Id and a string Name, the finished text is "CREATE TABLE IF
                // NOT EXISTS T (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT);".
                sqlBuilder.Length -= 2;
                sqlBuilder.Append(");");
                command.CommandText = sqlBuilder.ToString();
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Insert data
        /// </summary>
        /// <param name="entity"></param>
        public void Insert(T entity)
        {
            using (var connection = GetConnection())
            {
                var command = new SqliteCommand
                {
                    Connection = connection
                };
                var type = typeof(T);
                var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
                ////从配置文件中获取默认值字段
                var datarule = ConfigHelper.GetDataRules("DataRules.json", type.Name ?? "").Where(a => !string.IsNullOrWhiteSpace(a.DefaultValue)).ToList();
                foreach (var i in datarule)
                {
                    // Default-value rules apply only when the entity is one of these three model
                    // types. For any other T the loop still runs, but no case matches and the
                    // entity stays as given.
                    switch (entity)
                    {
                        case HandOverBook handOverBook:
                            CommonFun.SetDefaultValueIfEmpty(handOverBook, i);
                            break;
                        case ArchivesCover archivesCover:
                            CommonFun.SetDefaultValueIfEmpty(archivesCover, i);
                            break;
                        case ArchivesExamine archivesExamine:
                            CommonFun.SetDefaultValueIfEmpty(archivesExamine, i);
                            break;
                    }
                }
                // Auto-increment columns are left out of both the column list and the VALUES list
                // so that SQLite assigns them. The same filter is repeated for the parameters
                // below, which keeps names and placeholders in step.
                var columnNames = string.Join(", ", properties.Where(p => !IsAutoIncrementPrimaryKeyOrAutoIncrement(p)).Select(p => p.Name));
                var columnValues = string.Join(", ", properties.Where(p => !IsAutoIncrementPrimaryKeyOrAutoIncrement(p)).Select(p => "@" + p.Name));
                var sqlString = $"INSERT INTO {type.Name} ({columnNames}) VALUES ({columnValues})";
                command.CommandText = sqlString;
                foreach (var property in properties.Where(p => !IsAutoIncrementPrimaryKeyOrAutoIncrement(p)))
                {
                    // A null property value is sent as DBNull.Value, which stores SQL NULL in that
                    // column.
                    command.Parameters.AddWithValue("@" + property.Name, property.GetValue(entity) ?? DBNull.Value);
                }
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// 插入datalist数据
        /// </summary>
        /// <param name="entities"></param>
        public void Insert(List<T> entities)
        {
            using (var connection = GetConnection())
            {
                connection.Open();
                // Writes all rows inside one transaction with one command whose text is built
                // once. Unlike the single-entity overload, no default-value rules from
                // DataRules.json are applied here.
                using (var transaction = connection.BeginTransaction())
                {
                    using (var command = new SqliteCommand { Connection = connection, Transaction = transaction })
                    {
                        var type = typeof(T);
                        var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
                        var columnNames = string.Join(", ", properties.Where(p => !IsAutoIncrementPrimaryKeyOrAutoIncrement(p)).Select(p => p.Name));
                        var columnValues = string.Join(", ", properties.Where(p => !IsAutoIncrementPrimaryKeyOrAutoIncrement(p)).Select(p => "@" + p.Name));
                        var sqlString = $"INSERT INTO {type.Name} ({columnNames}) VALUES ({columnValues})";

                        command.CommandText = sqlString;

                        try
                        {
                            foreach (var entity in entities)
                            {
                                // The same command is reused for every entity, so its parameters
                                // are cleared first; otherwise AddWithValue would add a second
                                // parameter with the same name.
                                command.Parameters.Clear();
                                foreach (var property in properties.Where(p => !IsAutoIncrementPrimaryKeyOrAutoIncrement(p)))
                                {
                                    command.Parameters.AddWithValue("@" + property.Name, property.GetValue(entity) ?? DBNull.Value);
                                }
                                command.ExecuteNonQuery();
                            }

                            // Commit runs only after every row has succeeded. Any exception rolls
                            // back all rows written in this call and is then rethrown unchanged.
                            // An empty list commits an empty transaction.
                            transaction.Commit();
                        }
                        catch
                        {
                            transaction.Rollback();
                            throw;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 判断是否是自增主键或者自增字段
        /// </summary>
        /// <param name="property"></param>
        /// <returns></returns>
        private bool IsAutoIncrementPrimaryKeyOrAutoIncrement(PropertyInfo property)
        {
            // 检查字段是否是主键并且自增
            var key = property.GetCustomAttribute<PrimaryKeyAttribute>();
            // 检查字段是否是自增字段
            var autoIncrement = property.GetCustomAttribute<AutoIncrementAttribute>();
            // Because && binds tighter than ||, this reads as (the name is Id in any letter case
            // AND the property is an auto-increment primary key AND its type is int, long or
            // string) OR the property carries AutoIncrementAttribute. So a long "ID"
            // auto-increment key is left out of inserts, while an auto-increment key named "Code"
            // is still inserted unless it also has AutoIncrementAttribute.
            return property.Name.Equals("Id", StringComparison.OrdinalIgnoreCase) && key != null && key.AutoIncrement &&
                   (property.PropertyType == typeof(int) || property.PropertyType == typeof(long) || property.PropertyType == typeof(string)) || autoIncrement != null;
        }
        /// <summary>
        /// Query all
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public List<T> QueryAll(string filter = "", SqliteParameter[] parameters = null)
        {
            using (var connection = GetConnection())
            {
                var command = new SqliteCommand();
                command.Connection = connection;
                // The filter text is placed directly after WHERE, and any placeholders inside it
                // are bound from the parameters array.
                string sqlString = "SELECT * FROM " + typeof(T).Name + " ";
                // For AcquisitionProject, OrderIndex is not read from the table. It is computed as
                // each row's position by CreateTime, newest first, and the other properties are
                // listed explicitly so that OrderIndex is not selected twice.
                if (typeof(T) == typeof(AcquisitionProject))
                {
                    var str = string.Join(", ", typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.Name != "OrderIndex").Select(p => p.Name));
                    sqlString = "SELECT ROW_NUMBER() OVER (ORDER BY CreateTime desc) AS OrderIndex," + str + " FROM " + typeof(T).Name + " ";
                }
                if (!string.IsNullOrWhiteSpace(filter)) { sqlString = sqlString + " Where " + filter; }
                command.CommandText = sqlString;
                if (parameters != null && parameters.Length > 0)
                {
                    foreach (var parameter in parameters)
                    {
                        // Null entries in the array are skipped instead of being added.
                        if (parameter != null)
                        {
                            command.Parameters.Add(parameter);
                        }
                    }
                }
                using (var reader = command.ExecuteReader())
                {
                    var properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
                    var result = new List<T>();

                    while (reader.Read())
                    {
                        var entity = new T();

                        foreach (var property in properties)
                        {
                            // Each public property is read from the column of the same name, so
                            // the result set must contain a column for every public property.
                            // DBNull is stored as null.
                            var value = reader[property.Name];
                            property.SetValue(entity, value == DBNull.Value ? null : value);
                        }

                        result.Add(entity);
                    }

                    // When no row matches, the result is an empty list, not null.
                    return result;
                }
            }
        }
        /// <summary>
        /// QuerySingle
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public T QueryFirstOrDefault(string filter = "", SqliteParameter[] parameters = null)
        {
            // Loads the whole filtered result and keeps only the first row, because no LIMIT is
            // added. Returns null for class T when nothing matches.
            var list = QueryAll(filter, parameters);
            if (list.Count > 0) { return list[0]; }
            return default;
        }
        /// <summary>
        /// Query by id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public T QueryById(object id)
        {
            using (var connection = GetConnection())
            {
                // 通过反射获取类的属性信息
                var primaryKey = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(p => p.GetCustomAttribute<PrimaryKeyAttribute>() != null);

                if (primaryKey == null)
                {
                    throw new Exception("No primary key defined.");
                }

                // Only the id value is a parameter; the key column name comes from the property
                // name.
                var sqlString = $"SELECT * FROM {typeof(T).Name} WHERE {primaryKey.Name} = @id";

                var command = new SqliteCommand(sqlString, connection);
                command.Parameters.AddWithValue("@id", id);

                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        var entity = new T();

                        foreach (var property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
                        {
                            var value = reader[property.Name];
                            property.SetValue(entity, value == DBNull.Value ? null : value);
                        }

                        return entity;
                    }

                    // Returns null when no row has that key; if several rows match, only the first
                    // one read is mapped.
                    return default;
                }
            }
        }
        /// <summary>
        /// 根据map查询单条数据
        /// </summary>
        /// <param name="dic"></param>
        /// <returns></returns>
        public T QueryByFilterDic(Dictionary<string, string> dic)
        {
            using (var connection = GetConnection())
            {
                // 检查字典的 key 数量是否大于或等于 1
                if (dic.Count == 0)
                {
                    // This is thrown after the connection is already open; the using block still
                    // disposes the connection.
                    throw new Exception("Dictionary<string , string> dic Count is 0.");
                }
                StringBuilder conditionBuilder = new StringBuilder("SELECT * FROM " + typeof(T).Name + " WHERE  ");

                var command = new SqliteCommand();
                command.Connection = connection;
                var isFirst = true;
                // Each key serves both as column name and as parameter name, and the conditions
                // are joined with AND. For {"Name":"a","Code":"b"} the text becomes "SELECT * FROM
                // T WHERE   Name = @Name  AND  Code = @Code ", with both values bound as strings.
                foreach (var keyValuePair in dic)
                {
                    if (!isFirst) { conditionBuilder.Append(" AND "); }
                    isFirst = false;
                    conditionBuilder.AppendFormat(" {0} = @{0} ", keyValuePair.Key);
                    command.Parameters.AddWithValue("@" + keyValuePair.Key, keyValuePair.Value);
                }
                command.CommandText = conditionBuilder.ToString();
                using (var dr = command.ExecuteReader())
                {
                    // Only the first matching row is returned, and null when no row matches.
                    if (dr.Read())
                    {
                        var entity = new T();
                        foreach (var property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
                        {
                            var value = dr[property.Name];
                            property.SetValue(entity, value == DBNull.Value ? null : value);
                        }
                        return entity;
                    }
                    return default;
                }
            }
        }
        /// <summary>
        /// Query paged
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="filter"></param>
        /// <param name="orderby"></param>
        /// <returns></returns>
        public PagedResult<T> QueryPaged(int pageIndex, int pageSize, string filter = "", string orderby = "")
        {
            using (var connection = GetConnection())
            {
                var command = new SqliteCommand { Connection = connection };
                var type = typeof(T);
                var tableName = type.Name;
                // pageIndex starts at 1. Page 3 with pageSize 20 gives offset 40, so rows 41 to 60
                // are returned, and page 1 gives offset 0.
                var offset = (pageIndex - 1) * pageSize;

                // Query Count
                command.CommandText = string.IsNullOrWhiteSpace(filter) ?
                                      $"SELECT COUNT(*) FROM {tableName}" :
                                      $"SELECT COUNT(*) FROM {tableName} WHERE {filter}";
                // The count uses the same filter as the page query. This method accepts no caller
                // parameters, so the filter must be complete SQL text.
                var totalCount = Convert.ToInt32(command.ExecuteScalar());

                // Query Items
                command.CommandText = string.IsNullOrWhiteSpace(filter) ?
                                      $"SELECT * FROM {tableName} " :
                                      $"SELECT * FROM {tableName} WHERE {filter} ";
                var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
                // For AcquisitionProject, OrderIndex numbers the rows by the caller's orderby, or
                // by CreateTime desc when none is given. The numbering is computed over the whole
                // filtered set before LIMIT and OFFSET apply.
                if (typeof(T) == typeof(AcquisitionProject))
                {
                    var str = string.Join(", ", properties.Where(p => p.Name != "OrderIndex").Select(p => p.Name));
                    var rowOrder = string.IsNullOrEmpty(orderby) ? "CreateTime desc" : orderby;
                    command.CommandText = string.IsNullOrWhiteSpace(filter) ?
                                      $"SELECT ROW_NUMBER() OVER (ORDER BY {rowOrder}) AS OrderIndex,{str} FROM {tableName} " :
                                      $"SELECT ROW_NUMBER() OVER (ORDER BY {rowOrder}) AS OrderIndex,{str} FROM {tableName} WHERE {filter} ";
                }
                if (!string.IsNullOrEmpty(orderby))
                {
                    // The same orderby text also sorts the page itself; it is appended after any
                    // WHERE clause and before LIMIT.
                    command.CommandText += " order by " + orderby;
                }
                // Page size and offset are bound as parameters on the command that was reused from
                // the count query.
                command.CommandText += " LIMIT @pageSize OFFSET @offset";
                command.Parameters.AddWithValue("@pageSize", pageSize);
                command.Parameters.AddWithValue("@offset", offset);

                using (var reader = command.ExecuteReader())
                {
                    var items = new List<T>();

                    while (reader.Read())
                    {
                        var entity = new T();

                        foreach (var property in properties)
                        {
                            var value = reader[property.Name];
                            property.SetValue(entity, value == DBNull.Value ? null : value);
                        }

                        items.Add(entity);
                    }

                    // PageCount rounds up: 45 rows with pageSize 20 gives 3 pages, and 0 rows
                    // gives 0 pages.
                    return new PagedResult<T>
                    {
                        TotalCount = totalCount,
                        PageIndex = pageIndex,
                        PageSize = pageSize,
                        PageCount = (int)Math.Ceiling((double)totalCount / pageSize),
                        Items = items
                    };
                }
            }
        }
        /// <summary>
        /// 根据主键修改数据
        /// </summary>
        /// <param name="entity"></param>
        public void Update(T entity)
        {
            using (var connection = GetConnection())
            {
                var command = new SqliteCommand();
                command.Connection = connection;
                var type = typeof(T);
                var primaryKey = type.GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(p => p.GetCustomAttribute<PrimaryKeyAttribute>() != null);
                if (primaryKey == null)
                {
                    throw new Exception("No primary key defined.");
                }
                // Every public property except the key is written, so the whole entity replaces
                // all other columns of the row and the key only selects the row. A key Id with
                // Name and Status gives "UPDATE T SET Name = @Name, Status = @Status WHERE Id =
                // @Id".
                var columns = string.Join(", ", type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p != primaryKey).Select(p => p.Name + " = @" + p.Name));
                var sqlString = $"UPDATE {type.Name} SET {columns} WHERE {primaryKey.Name} = @{primaryKey.Name}";
                command.CommandText = sqlString;
                foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    // The key property is bound too, because the WHERE clause uses it. Null values
                    // go in as DBNull.Value.
                    command.Parameters.AddWithValue("@" + property.Name, property.GetValue(entity) ?? DBNull.Value);
                }
                // Execute the update command
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// 根据List<string>关键词修改数据
        /// </summary>
        /// <param name="update"></param>
        /// <param name="parameters"></param>
        /// <exception cref="Exception"></exception>
        public void Update(List<string> update, SqliteParameter[] parameters)
        {
            using (var connection = GetConnection())
            {
                var command = new SqliteCommand
                {
                    Connection = connection
                };
                var type = typeof(T);
                var primaryKey = type.GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(p => p.GetCustomAttribute<PrimaryKeyAttribute>() != null);
                if (primaryKey == null)
                {
                    throw new Exception("No primary key defined.");
                }
                // The caller names the columns, and each one becomes "col = @col". The parameters
                // must therefore include one named @col for each column and one named after the
                // key, for example @Id. For ["Status"] with key Id the text is "UPDATE T SET
                // Status = @Status WHERE Id = @Id".
                var columns = string.Join(", ", update.Select(p => p + " = @" + p));
                var sqlString = $"UPDATE {type.Name} SET {columns} WHERE {primaryKey.Name} = @{primaryKey.Name}";
                command.CommandText = sqlString;
                if (parameters != null && parameters.Length > 0)
                {
                    foreach (var parameter in parameters)
                    {
                        if (parameter != null)
                        {
                            // A parameter whose Value is null is changed to an empty string before
                            // binding, so such columns store "" instead of NULL. The caller's own
                            // parameter object is changed.
                            if (parameter.Value == null) { parameter.Value = ""; }
                            command.Parameters.Add(parameter);
                        }
                    }
                }
                // Execute the update command
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// 根据id批量删除
        /// </summary>
        /// <param name="ids"></param>
        public void Delete(List<string> ids)
        {
            // An empty list returns at once, without opening a connection.
            if (ids.Count > 0)
            {
                using (var connection = GetConnection())
                {
                    // Get the primary key property
                    var primaryKey = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(p => p.GetCustomAttribute<PrimaryKeyAttribute>() != null);
                    if (primaryKey == null)
                    {
                        throw new Exception("No primary key defined.");
                    }
                    // Builds one numbered placeholder per id: ["a","b"] gives "IN (@id0,@id1)",
                    // and the loop below binds ids[i] to @id{i} in the same order.
                    var command = new SqliteCommand($"DELETE FROM {typeof(T).Name} WHERE {primaryKey.Name} IN ({string.Join(",", ids.Select((_, i) => $"@id{i}"))})", connection);
                    try
                    {
                        for (int i = 0; i < ids.Count; i++)
                        {
                            command.Parameters.AddWithValue($"@id{i}", ids[i]);
                        }
                        command.ExecuteNonQuery();
                    }
                    finally
                    {
                        // Disposes the command even when the delete fails; the enclosing using
                        // block disposes the connection.
                        command?.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="sqlString"></param>
        /// <param name="parameters"></param>
        public int ExecuteNonQuery(string sqlString, SqliteParameter[] parameters)
        {
            // Runs caller-supplied SQL with its parameters, skipping null entries, and returns the
            // row count that ExecuteNonQuery reports for the statement.
            using (var connection = GetConnection())
            {
                // 打开数据库连接
                connection.Open();

                // 创建一个命令对象，用来执行SQL语句
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = sqlString;
                    // 添加参数
                    if (parameters != null && parameters.Length > 0)
                    {
                        foreach (var parameter in parameters)
                        {
                            if (parameter != null)
                            {
                                command.Parameters.Add(parameter);
                            }
                        }
                    }

                    // 执行命令并返回执行结果
                    return command.ExecuteNonQuery();
                }
            }
        }
    }
}
