// Stand-in for SQL Server (its SQL side): runs the T-SQL that this site sends on SQLite, through
// Mono.Data.Sqlite, so that it means what it means in SQL Server: `+` joins strings beside a string
// literal or a cast to varchar, a float cast to varchar reads as SQL Server writes it, text compares
// case-insensitively, and CREATE PROCEDURE keeps a procedure that a call runs with its parameters.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

public class ResultSet
{
    public string[] Names;
    public List<object[]> Rows = new List<object[]>();
}

public class TSqlDatabase
{
    static readonly Regex Tokens = new Regex(@"'(?:[^']|'')*'|\[[^\]]*\]|[A-Za-z_@#][\w@#$]*|\d+(?:\.\d+)?|--[^\n]*|\s+|.", RegexOptions.Singleline);
    static readonly Regex TextType = new Regex(@"^n?(var)?char$|^n?text$", RegexOptions.IgnoreCase);
    static readonly Regex CreateProcedure = new Regex(@"^\s*create\s+proc(?:edure)?\s+(?<name>[\w.\[\]]+)(?<parameters>.*?)\bas\b(?<body>.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

    readonly SqliteConnection connection;
    readonly Dictionary<string, KeyValuePair<string[], string>> procedures = new Dictionary<string, KeyValuePair<string[], string>>(StringComparer.OrdinalIgnoreCase);

    public TSqlDatabase(string file)
    {
        SqliteFunction.RegisterFunction(typeof(VarcharFunction));
        connection = new SqliteConnection("Data Source=" + file);
        connection.Open();
    }

    /// <summary>Runs a .sql file, batch by batch (batches end at GO lines).</summary>
    public void Load(string file)
    {
        int affected;
        foreach (string batch in Regex.Split(File.ReadAllText(file), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
        {
            if (batch.Trim().Length > 0)
            {
                Execute(batch, new Dictionary<string, object>(), out affected);
            }
        }
    }

    public List<ResultSet> Call(string procedure, Dictionary<string, object> parameters, out int affected)
    {
        KeyValuePair<string[], string> found;
        lock (connection)
        {
            if (!procedures.TryGetValue(procedure.Trim('[', ']'), out found))
            {
                throw new Exception("Could not find stored procedure '" + procedure + "'.");
            }
        }
        foreach (string name in found.Key)
        {
            if (!parameters.ContainsKey(name))
            {
                // A parameter the caller leaves out is bound as null in this stub, even when the
                // procedure declares a default. SQL Server instead uses the default or raises an
                // error that the parameter was not supplied.
                parameters[name] = null;
            }
        }
        return Execute(found.Value, parameters, out affected);
    }

    public List<ResultSet> Execute(string sql, Dictionary<string, object> parameters, out int affected)
    {
        List<ResultSet> sets = new List<ResultSet>();
        affected = -1;
        Match create = CreateProcedure.Match(sql);
        lock (connection)
        {
            if (create.Success)
            {
                string[] names = Regex.Matches(create.Groups["parameters"].Value, @"@\w+").Cast<Match>().Select(m => m.Value).ToArray();
                // Only the @names are kept, so declared types, defaults and OUTPUT markers are
                // dropped. The body is not checked until a call runs it, unlike SQL Server, which
                // checks its syntax on CREATE.
                procedures[create.Groups["name"].Value.Trim('[', ']')] = new KeyValuePair<string[], string>(names, create.Groups["body"].Value);
                return sets;
            }
            using (SqliteCommand command = new SqliteCommand(Translate(sql), connection))
            {
                foreach (KeyValuePair<string, object> parameter in parameters)
                {
                    command.Parameters.Add(new SqliteParameter(parameter.Key, parameter.Value ?? DBNull.Value));
                }
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    do
                    {
                        if (reader.FieldCount == 0)
                        {
                            continue;
                        }
                        ResultSet set = new ResultSet { Names = new string[reader.FieldCount] };
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            set.Names[i] = reader.GetName(i);
                        }
                        while (reader.Read())
                        {
                            object[] row = new object[reader.FieldCount];
                            for (int i = 0; i < row.Length; i++)
                            {
                                row[i] = Plain(reader.GetValue(i));
                            }
                            set.Rows.Add(row);
                        }
                        sets.Add(set);
                    } while (reader.NextResult());
                    affected = reader.RecordsAffected;
                }
            }
        }
        return sets;
    }

    /// <summary>A value as a whole number (long), another number (double), text, or null.</summary>
    static object Plain(object value)
    {
        if (value == null || value is DBNull)
        {
            return null;
        }
        if (value is long || value is int || value is short || value is byte || value is bool)
        {
            return Convert.ToInt64(value);
        }
        if (value is double || value is float || value is decimal)
        {
            return Convert.ToDouble(value);
        }
        return Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    /// <summary>Rewrites T-SQL into SQLite's dialect where the two read the same text differently.</summary>
    static string Translate(string sql)
    {
        List<string> tokens = Tokens.Matches(sql).Cast<Match>().Select(m => m.Value).ToList();
        // cast(x as varchar[(n)]) -> tsql_varchar(x)
        for (int i = 0; i < tokens.Count; i++)
        {
            int open = Next(tokens, i);
            if (!tokens[i].Equals("cast", StringComparison.OrdinalIgnoreCase) || open < 0 || tokens[open] != "(")
            {
                continue;
            }
            int close = Match(tokens, open), depth = 0, at = -1;
            for (int j = open + 1; j < close; j++)
            {
                depth += tokens[j] == "(" ? 1 : tokens[j] == ")" ? -1 : 0;
                if (depth == 0 && tokens[j].Equals("as", StringComparison.OrdinalIgnoreCase))
                {
                    at = j;
                }
            }
            int type = at < 0 ? -1 : Next(tokens, at);
            if (type >= 0 && TextType.IsMatch(tokens[type]))
            {
                tokens[i] = "tsql_varchar";
                // The length goes with the rest of the type, so text is never cut to n characters
                // (or to 30 with no length) as SQL Server's CAST cuts it.
                tokens.RemoveRange(at, close - at);
            }
        }
        for (int i = 0; i < tokens.Count; i++)
        {
            if (tokens[i] == "+")
            {
                int before = Previous(tokens, i), after = Next(tokens, i);
                bool textBefore = before >= 0 && (tokens[before].StartsWith("'") || (tokens[before] == ")" && IsVarcharCall(tokens, MatchBack(tokens, before))));
                bool textAfter = after >= 0 && (tokens[after].StartsWith("'") || tokens[after] == "tsql_varchar");
                if (textBefore || textAfter)
                {
                    // Only a + beside a literal or a varchar cast becomes ||. Between two text
                    // columns it stays +, and SQLite adds them as numbers where SQL Server
                    // concatenates.
                    tokens[i] = "||";
                }
            }
            else if (TextType.IsMatch(tokens[i]))
            {
                int end = Next(tokens, i);
                end = end >= 0 && tokens[end] == "(" ? Match(tokens, end) : i;
                tokens[end] += " COLLATE NOCASE";
            }
        }
        return string.Concat(tokens);
    }

    static bool IsVarcharCall(List<string> tokens, int open)
    {
        int name = Previous(tokens, open);
        return name >= 0 && tokens[name] == "tsql_varchar";
    }

    static int Next(List<string> tokens, int i)
    {
        for (i++; i < tokens.Count && !Significant(tokens[i]); i++) { }
        return i < tokens.Count ? i : -1;
    }

    static int Previous(List<string> tokens, int i)
    {
        for (i--; i >= 0 && !Significant(tokens[i]); i--) { }
        return i;
    }

    static bool Significant(string token)
    {
        return token.Trim().Length > 0 && !token.StartsWith("--");
    }

    static int Match(List<string> tokens, int open)
    {
        int depth = 0;
        for (int i = open; i < tokens.Count; i++)
        {
            depth += tokens[i] == "(" ? 1 : tokens[i] == ")" ? -1 : 0;
            if (depth == 0) return i;
        }
        throw new Exception("Incorrect syntax: '(' is not closed.");
    }

    static int MatchBack(List<string> tokens, int close)
    {
        int depth = 0;
        for (int i = close; i >= 0; i--)
        {
            depth += tokens[i] == ")" ? 1 : tokens[i] == "(" ? -1 : 0;
            if (depth == 0) return i;
        }
        throw new Exception("Incorrect syntax near ')'.");
    }

    /// <summary>cast(x as varchar) as SQL Server writes it: a float with at most six digits (1100.0 as 1100).</summary>
    [SqliteFunction(Name = "tsql_varchar", Arguments = 1, FuncType = FunctionType.Scalar)]
    public class VarcharFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            object value = args[0];
            if (value is double)
            {
                string text = ((double)value).ToString("G6", CultureInfo.InvariantCulture);
                return Regex.Replace(text, @"E([+-])(\d+)", m => "e" + m.Groups[1].Value + m.Groups[2].Value.PadLeft(3, '0'));
            }
            return value is DBNull || value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
