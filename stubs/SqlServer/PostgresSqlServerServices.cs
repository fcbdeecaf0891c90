// Stand-in for SQL Server (a server that can't be had here). Registered in the app config as the
// Entity Framework provider of System.Data.SqlClient, whose DbProviderFactories entry names
// Npgsql.NpgsqlFactory: EF6's own SqlProviderServices writes the provider manifest and the SQL text,
// and this class rewrites the T-SQL forms that EF emits and runs them on PostgreSQL through Npgsql.
// security.sql and performance.sql beside it hold the PostgreSQL schema of the two models.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.DependencyResolution;
using System.Data.Entity.SqlServer;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn
{
    public sealed class PostgresSqlServerServices : DbProviderServices
    {
        public static readonly PostgresSqlServerServices Instance = new PostgresSqlServerServices();

        /// <summary>
        /// Mono's DbProviderFactories keeps its own System.Data.SqlClient entry whatever the config
        /// says, so Entity Framework is told here that this invariant name means Npgsql.
        /// </summary>
        private PostgresSqlServerServices()
        {
            AddDependencyResolver(new SingletonDependencyResolver<DbProviderFactory>(NpgsqlFactory.Instance, "System.Data.SqlClient"));
            AddDependencyResolver(new SingletonDependencyResolver<IProviderInvariantName>(new InvariantName(), NpgsqlFactory.Instance));
        }

        private class InvariantName : IProviderInvariantName
        {
            public string Name
            {
                get { return "System.Data.SqlClient"; }
            }
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand sql = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            var command = new NpgsqlCommand(Translate(sql.CommandText));
            foreach (DbParameter parameter in sql.Parameters)
            {
                command.Parameters.Add(new NpgsqlParameter(ParameterName(parameter.ParameterName.TrimStart('@')), parameter.Value)
                {
                    DbType = parameter.DbType,
                    Direction = parameter.Direction,
                    IsNullable = parameter.IsNullable
                });
            }
            return CreateCommandDefinition(command);
        }

        /// <summary>
        /// PostgreSQL parameter names must not start with a digit: @0 becomes @p0.
        /// </summary>
        private static string ParameterName(string name)
        {
            return char.IsDigit(name[0]) ? "p" + name : name;
        }

        private static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"^INSERT \[", "INSERT INTO [");
            sql = Regex.Replace(sql, @"\s*SELECT (.*?)\s+FROM \S+\s+WHERE @@ROWCOUNT > 0 AND .*? = scope_identity\(\)", " RETURNING $1", RegexOptions.Singleline);
            sql = Regex.Replace(sql, @"@(\d+)", "@p$1");
            return Limit(Quote(sql));
        }

        /// <summary>
        /// Bracketed names become double-quoted ones; string literals are left as they are.
        /// </summary>
        private static string Quote(string sql)
        {
            var result = new StringBuilder(sql.Length);
            bool literal = false;
            foreach (char c in sql)
            {
                if (c == '\'')
                    literal = !literal;
                result.Append(!literal && (c == '[' || c == ']') ? '"' : c);
            }
            return result.ToString();
        }

        /// <summary>
        /// TOP (n) after a SELECT becomes LIMIT n at the end of the same query level.
        /// </summary>
        private static string Limit(string sql)
        {
            Match top;
            while ((top = Regex.Match(sql, @"\bTOP \((\d+)\) ")).Success)
            {
                int depth = 0, end = top.Index + top.Length;
                bool literal = false;
                for (; end < sql.Length; end++)
                {
                    char c = sql[end];
                    if (c == '\'') literal = !literal;
                    if (literal) continue;
                    if (c == '(') depth++;
                    else if (c == ')' && depth-- == 0) break;
                }
                sql = sql.Substring(0, end).TrimEnd() + " LIMIT " + top.Groups[1].Value + sql.Substring(end);
                sql = sql.Remove(top.Index, top.Length);
            }
            return sql;
        }
    }
}
