// Stand-in for Microsoft SQL Server: runs the plain T-SQL subset of sql/MyDMS.sql (tables, stored procedures,
// INSERT / UPDATE / DELETE / SELECT, SET @p = ...) on one in-memory SQLite database for the life of the process.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace MyDMS.Stubs.SqlServer
{
	/// <summary>
	/// An error that goes back to the client as an ERROR token.
	/// </summary>
	internal class SqlServerError : Exception
	{
		public SqlServerError(int number, string message) : base(message)
		{
			Number = number;
		}

		public int Number { get; }
	}

	/// <summary>
	/// What one statement gave: a result set (Rows not null) or a count of rows affected.
	/// </summary>
	internal class StatementResult
	{
		public string Verb;
		public string[] Names;
		public string[] DeclaredTypes;
		public List<object[]> Rows;
		public int RecordsAffected;
	}

	internal class ProcedureParameter
	{
		public string Name;
		public string Type;
		public bool Output;
		public string Default;
	}

	internal class Procedure
	{
		public string Name;
		public List<ProcedureParameter> Parameters = new List<ProcedureParameter>();
		public List<string> Statements;
	}

	internal class SqlEngine : IDisposable
	{
		private const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
		private readonly SqliteConnection _db = new SqliteConnection("Data Source=:memory:");
		private readonly Dictionary<string, Procedure> _procedures = new Dictionary<string, Procedure>(StringComparer.OrdinalIgnoreCase);

		public SqlEngine()
		{
			_db.Open();
		}

		/// <summary>
		/// Runs a script whose batches are separated by lines that read GO.
		/// </summary>
		public void RunScript(string script)
		{
			foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
			{
				RunBatch(batch);
			}
		}

		/// <summary>
		/// Keeps a CREATE PROCEDURE batch by name; runs any other batch statement by statement.
		/// </summary>
		public List<StatementResult> RunBatch(string batch)
		{
			List<StatementResult> results = new List<StatementResult>();
			List<string> statements = SplitStatements(batch);
			if (statements.Count > 0 && Regex.IsMatch(statements[0], @"^CREATE\s+PROC(EDURE)?\b", RegexOptions.IgnoreCase))
			{
				DefineProcedure(string.Join(";\n", statements));
				return results;
			}
			foreach (string statement in statements)
			{
				results.Add(Execute(statement, null));
			}
			return results;
		}

		/// <summary>
		/// Runs a stored procedure. Arguments hold the parameters the client sent with a value (names without
		/// '@'); the others take their declared default. Outputs get the final value of each OUTPUT parameter.
		/// </summary>
		public List<StatementResult> RunProcedure(string name, Dictionary<string, object> arguments, out List<KeyValuePair<ProcedureParameter, object>> outputs)
		{
			Procedure procedure;
			if (!_procedures.TryGetValue(UnquoteName(name), out procedure))
			{
				throw new SqlServerError(2812, "Could not find stored procedure '" + name + "'.");
			}
			Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			foreach (ProcedureParameter parameter in procedure.Parameters)
			{
				object value;
				if (arguments.TryGetValue(parameter.Name, out value))
				{
					values[parameter.Name] = value;
				}
				else if (parameter.Default != null)
				{
					values[parameter.Name] = ParseLiteral(parameter.Default);
				}
				else
				{
					throw new SqlServerError(201, "Procedure or function '" + procedure.Name + "' expects parameter '@" + parameter.Name + "', which was not supplied.");
				}
			}
			List<StatementResult> results = new List<StatementResult>();
			foreach (string statement in procedure.Statements)
			{
				Match set = Regex.Match(statement, @"^SET\s+@(\w+)\s*=\s*(.+)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
				if (set.Success)
				{
					values[set.Groups[1].Value] = Execute("SELECT " + set.Groups[2].Value, values).Rows[0][0];
				}
				else
				{
					results.Add(Execute(statement, values));
				}
			}
			outputs = new List<KeyValuePair<ProcedureParameter, object>>();
			foreach (ProcedureParameter parameter in procedure.Parameters)
			{
				if (parameter.Output)
				{
					outputs.Add(new KeyValuePair<ProcedureParameter, object>(parameter, values[parameter.Name]));
				}
			}
			return results;
		}

		private void DefineProcedure(string text)
		{
			Match match = Regex.Match(text, @"^CREATE\s+PROC(?:EDURE)?\s+([\w\.\[\]]+)(.*?)(?<![@\w])AS(?!\w)(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			if (!match.Success)
			{
				throw new SqlServerError(102, "Incorrect syntax near 'CREATE PROCEDURE'.");
			}
			Procedure procedure = new Procedure();
			procedure.Name = UnquoteName(match.Groups[1].Value);
			string declarations = match.Groups[2].Value.Trim();
			if (declarations.StartsWith("(") && declarations.EndsWith(")"))
			{
				declarations = declarations.Substring(1, declarations.Length - 2);
			}
			foreach (string declaration in SplitOutside(declarations, ','))
			{
				Match parameter = Regex.Match(declaration.Trim(), @"^@(\w+)\s+(\w+(?:\s*\([^)]*\))?)(.*)$", RegexOptions.Singleline);
				if (!parameter.Success)
				{
					continue;
				}
				string rest = parameter.Groups[3].Value;
				Match defaultValue = Regex.Match(rest, @"=\s*('(?:[^']|'')*'|[^\s,]+)");
				procedure.Parameters.Add(new ProcedureParameter
				{
					Name = parameter.Groups[1].Value,
					Type = parameter.Groups[2].Value.ToLowerInvariant(),
					Output = Regex.IsMatch(rest, @"\bOUT(PUT)?\b", RegexOptions.IgnoreCase),
					Default = defaultValue.Success ? defaultValue.Groups[1].Value : null
				});
			}
			procedure.Statements = SplitStatements(match.Groups[3].Value);
			_procedures[procedure.Name] = procedure;
		}

		/// <summary>
		/// Runs one statement on SQLite with the parameters it names bound from values.
		/// </summary>
		private StatementResult Execute(string statement, Dictionary<string, object> values)
		{
			using (SqliteCommand command = _db.CreateCommand())
			{
				command.CommandText = Translate(statement);
				if (values != null)
				{
					foreach (Match name in Regex.Matches(statement, @"@(\w+)"))
					{
						object value;
						if (!command.Parameters.Contains(name.Value) && values.TryGetValue(name.Groups[1].Value, out value))
						{
							command.Parameters.AddWithValue(name.Value, ToSqlite(value));
						}
					}
				}
				StatementResult result = new StatementResult();
				result.Verb = Regex.Match(statement, @"^\w+").Value.ToUpperInvariant();
				try
				{
					using (SqliteDataReader reader = command.ExecuteReader())
					{
						if (reader.FieldCount == 0)
						{
							result.RecordsAffected = reader.RecordsAffected;
							return result;
						}
						result.Names = new string[reader.FieldCount];
						result.DeclaredTypes = new string[reader.FieldCount];
						for (int i = 0; i < reader.FieldCount; i++)
						{
							result.Names[i] = reader.GetName(i);
							try
							{
								result.DeclaredTypes[i] = reader.GetDataTypeName(i).ToLowerInvariant();
							}
							catch (Exception)
							{
								result.DeclaredTypes[i] = null;
							}
						}
						result.Rows = new List<object[]>();
						while (reader.Read())
						{
							object[] row = new object[reader.FieldCount];
							reader.GetValues(row);
							result.Rows.Add(row);
						}
						return result;
					}
				}
				catch (SqliteException exc)
				{
					throw new SqlServerError(50000, exc.Message);
				}
			}
		}

		/// <summary>
		/// Turns the T-SQL subset into SQLite: drops the dbo. prefix, makes int IDENTITY(1,1) an auto-assigned
		/// INTEGER PRIMARY KEY, varchar(max) a plain varchar, SCOPE_IDENTITY() the last inserted rowid.
		/// </summary>
		private static string Translate(string sql)
		{
			sql = Regex.Replace(sql, @"\bdbo\.", "", RegexOptions.IgnoreCase);
			sql = Regex.Replace(sql, @"\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)(\s+NOT\s+NULL)?\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
			sql = Regex.Replace(sql, @"\(\s*max\s*\)", "", RegexOptions.IgnoreCase);
			sql = Regex.Replace(sql, @"\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
			return Regex.Replace(sql, @"(?<![\w'])N'", "'");
		}

		/// <summary>
		/// Values as SQLite stores them: bit as 0/1, datetime as sortable text, so equal values compare equal.
		/// </summary>
		private static object ToSqlite(object value)
		{
			if (value == null)
			{
				return DBNull.Value;
			}
			if (value is bool)
			{
				return (bool)value ? 1L : 0L;
			}
			if (value is DateTime)
			{
				return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
			}
			return value;
		}

		private static object ParseLiteral(string literal)
		{
			if (literal.Equals("NULL", StringComparison.OrdinalIgnoreCase))
			{
				return null;
			}
			if (literal.StartsWith("'"))
			{
				return literal.Substring(1, literal.Length - 2).Replace("''", "'");
			}
			return long.Parse(literal, CultureInfo.InvariantCulture);
		}

		private static string UnquoteName(string name)
		{
			name = name.Replace("[", "").Replace("]", "");
			int dot = name.LastIndexOf('.');
			return dot < 0 ? name : name.Substring(dot + 1);
		}

		/// <summary>
		/// Splits SQL text into statements on ';', leaving out -- and /* */ comments; quotes and brackets are kept whole.
		/// </summary>
		private static List<string> SplitStatements(string sql)
		{
			StringBuilder text = new StringBuilder();
			for (int i = 0; i < sql.Length; i++)
			{
				char c = sql[i];
				if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
				{
					while (i < sql.Length && sql[i] != '\n')
					{
						i++;
					}
					text.Append('\n');
				}
				else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
				{
					int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
					i = end < 0 ? sql.Length : end + 1;
					text.Append(' ');
				}
				else if (c == '\'' || c == '[')
				{
					char close = c == '[' ? ']' : '\'';
					int end = sql.IndexOf(close, i + 1);
					end = end < 0 ? sql.Length - 1 : end;
					text.Append(sql, i, end - i + 1);
					i = end;
				}
				else
				{
					text.Append(c);
				}
			}
			List<string> statements = new List<string>();
			foreach (string statement in SplitOutside(text.ToString(), ';'))
			{
				if (statement.Trim().Length > 0)
				{
					statements.Add(statement.Trim());
				}
			}
			return statements;
		}

		/// <summary>
		/// Splits on a separator that stands outside quotes, brackets and parentheses.
		/// </summary>
		private static List<string> SplitOutside(string text, char separator)
		{
			List<string> parts = new List<string>();
			int depth = 0, start = 0;
			bool quoted = false, bracketed = false;
			for (int i = 0; i < text.Length; i++)
			{
				char c = text[i];
				if (quoted) { quoted = c != '\''; }
				else if (bracketed) { bracketed = c != ']'; }
				else if (c == '\'') { quoted = true; }
				else if (c == '[') { bracketed = true; }
				else if (c == '(') { depth++; }
				else if (c == ')') { depth--; }
				else if (c == separator && depth == 0)
				{
					parts.Add(text.Substring(start, i - start));
					start = i + 1;
				}
			}
			parts.Add(text.Substring(start));
			return parts;
		}

		public void Dispose()
		{
			_db.Dispose();
		}
	}
}
