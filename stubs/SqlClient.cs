// Stand-in for System.Data.SqlClient: SQL Server can't be had here, so these few classes, with only
// the members that the form calls, hand its SQL on to PostgreSQL through Npgsql (see basedatos.sql).
using Npgsql;

namespace System.Data.SqlClient
{
    public class SqlConnection
    {
        internal readonly NpgsqlConnection Conexion;

        public SqlConnection(string cadena_conexion)
        {
            Conexion = new NpgsqlConnection(cadena_conexion);
        }

        public void Open()
        {
            Conexion.Open();
        }

        public void Close()
        {
            Conexion.Close();
        }
    }

    public class SqlParameter
    {
        internal readonly NpgsqlParameter Parametro;

        public SqlParameter(string nombre, object valor)
        {
            Parametro = new NpgsqlParameter(nombre, valor);
        }
    }

    public class SqlParameterCollection
    {
        private readonly NpgsqlParameterCollection parametros;

        internal SqlParameterCollection(NpgsqlParameterCollection parametros)
        {
            this.parametros = parametros;
        }

        public void AddRange(SqlParameter[] valores)
        {
            foreach (var valor in valores)
                parametros.Add(valor.Parametro);
        }
    }

    public class SqlCommand
    {
        internal readonly NpgsqlCommand Comando;

        public SqlCommand(string txt_consulta, SqlConnection conexion)
        {
            Comando = new NpgsqlCommand(txt_consulta, conexion.Conexion);
            Parameters = new SqlParameterCollection(Comando.Parameters);
        }

        public SqlParameterCollection Parameters { get; }
    }

    public class SqlDataAdapter : IDisposable
    {
        private readonly NpgsqlDataAdapter adaptador;

        public SqlDataAdapter(SqlCommand comando)
        {
            adaptador = new NpgsqlDataAdapter(comando.Comando);
        }

        public int Fill(DataTable tabla)
        {
            return adaptador.Fill(tabla);
        }

        public void Dispose()
        {
            adaptador.Dispose();
        }
    }
}
