/*
 * Thin PostgreSQL helper: each instance holds one connection built from the configured connection
 * string, and every public method opens it, runs parameterized SQL or a list of raw statements,
 * and closes it in a finally block, so a failing command never leaves it open. Callers get a
 * DataSet, an affected-row count, or a scalar as Int64.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;

namespace Mestre.classes
{
    /// <summary>
    /// Acesso ao banco PostgreSQL. Cada chamada abre a conexão e a fecha antes de retornar.
    /// </summary>
    public class comandos_sql
    {
        /// <summary>
        /// Shared by all methods; each opens and closes it, so calls on one instance must run one
        /// at a time.
        /// </summary>
        public NpgsqlConnection con;
        public NpgsqlTransaction transaction;

        public comandos_sql()
        {
            con = new NpgsqlConnection(Mestre.Properties.Settings.Default.SettingConexao);
        }

        private NpgsqlCommand Comando(string sql, NpgsqlParameter[] parametros)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, con);
            // Parameters are matched by name to the @placeholders in the SQL.
            cmd.Parameters.AddRange(parametros);
            return cmd;
        }

        public DataSet RetornaDataSet(string sql, params NpgsqlParameter[] parametros)
        {
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                new NpgsqlDataAdapter(Comando(sql, parametros)).Fill(ds);
            }
            finally
            {
                con.Close();
            }
            return ds;
        }

        public Int64 RetornaUpdate(string sql, params NpgsqlParameter[] parametros)
        {
            try
            {
                con.Open();
                return Comando(sql, parametros).ExecuteNonQuery();
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Executa todos os comandos numa transação: ou entram todos, ou nenhum.
        /// </summary>
        public Int64 RetornaUpdate(List<string> comandos)
        {
            Int64 linhas = 0;
            try
            {
                con.Open();
                // Kept in the field so the catch block can roll back whatever this call started.
                transaction = con.BeginTransaction();
                foreach (string sql in comandos)
                {
                    linhas += new NpgsqlCommand(sql, con, transaction).ExecuteNonQuery();
                }
                transaction.Commit();
            }
            catch
            {
                // Rethrows the original exception after undoing every statement already run.
                if (transaction != null && !transaction.IsCompleted) transaction.Rollback();
                throw;
            }
            finally
            {
                con.Close();
            }
            return linhas;
        }

        public Int64 RetornaScalar(string sql, params NpgsqlParameter[] parametros)
        {
            try
            {
                con.Open();
                // With no rows, ExecuteScalar returns null, which converts to 0.
                return Convert.ToInt64(Comando(sql, parametros).ExecuteScalar());
            }
            finally
            {
                con.Close();
            }
        }
    }
}
