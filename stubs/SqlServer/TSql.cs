// A stand-in for SQL Server: a TDS server that hands the SQL to PostgreSQL.
// This file turns the T-SQL that the program and the schema file use into PostgreSQL:
// statements split on ';', three-part names, column types, CREATE DATABASE, @parameters, and
// the spelling of result column names.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn
{
    static class TSql
    {
        const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        // Names as the schema file spells them, looked up case-insensitively: per table the names
        // in its CREATE TABLE, and under "" all names of the file.
        static readonly Dictionary<string, Dictionary<string, string>> schemaNames =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        static readonly (Regex, string)[] types =
        {
            (new Regex(@"\bn?varchar\s*\(\s*max\s*\)", I), "text"),
            (new Regex(@"\bnvarchar\b", I), "varchar"),
            (new Regex(@"\bnchar\b", I), "char"),
            (new Regex(@"\bntext\b", I), "text"),
            (new Regex(@"\bbit\b", I), "boolean"),
            (new Regex(@"\bdatetime\b", I), "timestamp"),
            (new Regex(@"\btinyint\b", I), "smallint"),
        };

        // Cuts SQL into pieces that are code (true) or a string literal, quoted name or comment (false).
        static List<(string Text, bool Code)> Pieces(string sql)
        {
            var list = new List<(string, bool)>();
            int start = 0, i = 0;
            while (i < sql.Length)
            {
                char c = sql[i], next = i + 1 < sql.Length ? sql[i + 1] : '\0';
                string end = c == '\'' ? "'" : c == '"' ? "\"" : c == '-' && next == '-' ? "\n" : c == '/' && next == '*' ? "*/" : null;
                if (end == null) { i++; continue; }
                if (i > start) list.Add((sql.Substring(start, i - start), true));
                int j = sql.IndexOf(end, i + (c == '-' || c == '/' ? 2 : 1), StringComparison.Ordinal);
                j = j < 0 ? sql.Length : j + end.Length;
                list.Add((sql.Substring(i, j - i), false));
                i = start = j;
            }
            if (start < sql.Length) list.Add((sql.Substring(start), true));
            return list;
        }

        // Applies f to the code pieces only.
        static string MapCode(string sql, Func<string, string> f)
        {
            var sb = new StringBuilder();
            foreach (var (text, code) in Pieces(sql)) sb.Append(code ? f(text) : text);
            return sb.ToString();
        }

        // The code with literals and comments blanked out.
        static string CodeOnly(string sql)
        {
            var sb = new StringBuilder();
            foreach (var (text, code) in Pieces(sql)) sb.Append(code ? text : new string(' ', text.Length));
            return sb.ToString();
        }

        // Splits on ';' outside quotes and comments. SqlClient appends " SET NO_BROWSETABLE OFF;"
        // straight after the command text, so a trailing SET ... ON/OFF becomes a statement too.
        public static List<string> Split(string sql)
        {
            var list = new List<string>();
            var sb = new StringBuilder();
            foreach (var (text, code) in Pieces(sql + "\n;"))
            {
                if (!code) { sb.Append(text); continue; }
                int start = 0;
                for (int i; (i = text.IndexOf(';', start)) >= 0; start = i + 1)
                {
                    sb.Append(text, start, i - start);
                    string stmt = sb.ToString().Trim();
                    sb.Clear();
                    if (CodeOnly(stmt).Trim().Length == 0) continue;
                    Match m = Regex.Match(stmt, @"^(.*\S)\s+(SET\s+\w+\s+(ON|OFF))$", I | RegexOptions.Singleline);
                    if (m.Success) { list.Add(m.Groups[1].Value); list.Add(m.Groups[2].Value); }
                    else list.Add(stmt);
                }
                sb.Append(text, start, text.Length - start);
            }
            return list;
        }

        // A session SET (SET FMTONLY OFF, SET NO_BROWSETABLE ON, ...), answered without PostgreSQL.
        public static bool IsSet(string stmt, out string option, out bool on)
        {
            Match m = Regex.Match(stmt, @"^SET\s+(\w+)\s*(\w*)", I);
            option = m.Groups[1].Value.ToUpperInvariant();
            on = m.Groups[2].Value.Equals("ON", StringComparison.OrdinalIgnoreCase);
            return m.Success;
        }

        public static string Translate(string stmt)
        {
            string code = CodeOnly(stmt);
            Match db = Regex.Match(code, @"^\s*CREATE\s+DATABASE\s+(\w+)\s*$", I);
            if (db.Success) return "CREATE SCHEMA " + db.Groups[1].Value;
            bool table = Regex.IsMatch(code, @"^\s*(CREATE|ALTER)\s+TABLE\b", I);
            return MapCode(stmt, text =>
            {
                text = Regex.Replace(text, @"\b(\w+)\s*\.\s*dbo\s*\.", "$1.", I);
                if (table) foreach (var (re, to) in types) text = re.Replace(text, to);
                return text;
            });
        }

        // Replaces @name with $n and adds the parameters used, in order; unknown names stay as they are.
        public static string Bind(string sql, Dictionary<string, NpgsqlParameter> given, NpgsqlCommand cmd)
        {
            var used = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            return MapCode(sql, text => Regex.Replace(text, @"(?<![\w@$#])@\w+", m =>
            {
                if (used.TryGetValue(m.Value, out int n)) return "$" + n;
                if (given == null || !given.TryGetValue(m.Value, out NpgsqlParameter p)) return m.Value;
                cmd.Parameters.Add(new NpgsqlParameter { Value = p.Value, NpgsqlDbType = p.NpgsqlDbType });
                used[m.Value] = cmd.Parameters.Count;
                return "$" + cmd.Parameters.Count;
            }));
        }

        public static void LearnNames(string schema)
        {
            foreach (string stmt in Split(schema))
            {
                string code = CodeOnly(stmt);
                Match table = Regex.Match(code, @"^\s*CREATE\s+TABLE\s+(?:\w+\s*\.\s*)*(\w+)", I);
                foreach (Match m in Regex.Matches(code, @"\b[A-Za-z_]\w*"))
                {
                    Learn("", m.Value);
                    if (table.Success) Learn(table.Groups[1].Value, m.Value);
                }
            }
        }

        static void Learn(string table, string name)
        {
            if (!schemaNames.TryGetValue(table, out var names))
                schemaNames[table] = names = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            names.TryAdd(name, name);
        }

        // The spelling of a name (PostgreSQL gives it in lowercase): as the statement writes it,
        // else as the schema file writes it in that table, else anywhere, else as it is.
        public static string Spell(string name, string stmt, string table)
        {
            Match m = Regex.Match(CodeOnly(stmt), @"(?<![\w@$#])" + Regex.Escape(name) + @"(?![\w$#])", I);
            if (m.Success) return m.Value;
            foreach (string t in new[] { table ?? "", "" })
                if (schemaNames.TryGetValue(t, out var names) && names.TryGetValue(name, out string s)) return s;
            return name;
        }

        // The TDS command code for a DONE token: SELECT 0xC1, INSERT 0xC3, DELETE 0xC4, UPDATE 0xC5.
        public static ushort CurCmd(string stmt)
        {
            Match m = Regex.Match(CodeOnly(stmt), @"^\s*(\w+)");
            switch (m.Groups[1].Value.ToUpperInvariant())
            {
                case "SELECT": return 0xC1;
                case "INSERT": return 0xC3;
                case "DELETE": return 0xC4;
                case "UPDATE": return 0xC5;
                default: return 0;
            }
        }
    }
}
