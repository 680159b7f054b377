// Stand-in for System.Data.SqlClient: SQL Server can't be had here, so these few classes, with only
// the members that the form calls, hand its SQL on to PostgreSQL through Npgsql (see basedatos.sql).
using Npgsql;

namespace System.Data.SqlClient
{
    public class SqlConnection : IDisposable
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

        public void Dispose()
        {
            Conexion.Dispose();
        }
    }

    public class SqlParameter : NpgsqlParameter
    {
        public SqlParameter(string nombre, object valor) : base(nombre, valor)
        {
        }
    }

    public class SqlCommand : NpgsqlCommand
    {
        public SqlCommand(string txt_consulta, SqlConnection conexion) : base(txt_consulta, conexion.Conexion)
        {
        }
    }

    public class SqlDataAdapter : IDisposable
    {
        private readonly NpgsqlDataAdapter adaptador;

        public SqlDataAdapter(SqlCommand comando)
        {
            adaptador = new NpgsqlDataAdapter(comando);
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
