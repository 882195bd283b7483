/*
 * Serves create, read, rename and delete on a nacionalidad table as JSON web methods. Every public
 * method hands a lambda to Responder, which opens a fresh connection from the "clinica" connection
 * string, makes sure the table exists, runs the lambda and turns any exception into one ERROR
 * item. Comando binds positional @p parameters, Leer maps rows to items, and Cambiar and Una build
 * one-item answers.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Web.Script.Services;
using System.Web.Services;

/// <summary>
/// One item of the service's answers; the page reads these three names from each item of msg.d.
/// </summary>
public class Nacionalidad
{
    /// <summary>
    /// Carries idnacionalidad under this name, and is 0 in an error item.
    /// </summary>
    public int idpuesto;
    public string nombre;
    public string mensaje;
}

/// <summary>
/// JSON service behind the Nacionalidades page. Each method answers a list; a failure comes back
/// as one item whose mensaje begins with "ERROR", which the page shows as an error.
/// </summary>
[WebService(Namespace = "http://tempuri.org/")]
[ScriptService]
public class WSPuesto : WebService
{
    /// <summary>
    /// Runs on every connection before the work, so the first call on an empty database finds the
    /// table; IF NOT EXISTS makes the repeats harmless.
    /// </summary>
    private const string Esquema =
        "CREATE TABLE IF NOT EXISTS nacionalidad (idnacionalidad INTEGER PRIMARY KEY, nombre TEXT NOT NULL)";

    [WebMethod]
    public List<Nacionalidad> NacionalidadDatos()
    {
        return Responder(conexion => Leer(Comando(conexion, "SELECT idnacionalidad, nombre FROM nacionalidad ORDER BY nombre")));
    }

    [WebMethod]
    public List<Nacionalidad> NacionalidadBuscar(string idpuesto)
    {
        // No matching row gives an empty list, not an ERROR item; a non-numeric idpuesto such as
        // "Seleccione" makes Convert.ToInt32 throw, which Responder turns into one.
        return Responder(conexion => Leer(Comando(conexion,
            "SELECT idnacionalidad, nombre FROM nacionalidad WHERE idnacionalidad = @p0", Convert.ToInt32(idpuesto))));
    }

    [WebMethod]
    public List<Nacionalidad> NacionalidadGuardar(string nombre)
    {
        return Responder(conexion =>
        {
            Comando(conexion, "INSERT INTO nacionalidad (nombre) VALUES (@p0)", nombre).ExecuteNonQuery();
            // last_insert_rowid() answers for this connection only, so it must run on the same
            // conexion right after the insert.
            int id = Convert.ToInt32(Comando(conexion, "SELECT last_insert_rowid()").ExecuteScalar());
            return Una(id, nombre, "Nacionalidad guardada correctamente");
        });
    }

    [WebMethod]
    public List<Nacionalidad> NacionalidadActualizar(string idpuesto, string nombre)
    {
        // The id goes first so it becomes @p0, which Cambiar reads back; idpuesto "7" with nombre
        // "Chilena" binds @p0=7 and @p1="Chilena" and answers id 7.
        return Responder(conexion => Cambiar(Comando(conexion,
            "UPDATE nacionalidad SET nombre = @p1 WHERE idnacionalidad = @p0", Convert.ToInt32(idpuesto), nombre),
            nombre, "Nacionalidad actualizada correctamente"));
    }

    [WebMethod]
    public List<Nacionalidad> NacionalidadEliminar(string idpuesto)
    {
        return Responder(conexion => Cambiar(Comando(conexion,
            "DELETE FROM nacionalidad WHERE idnacionalidad = @p0", Convert.ToInt32(idpuesto)),
            null, "Nacionalidad eliminada correctamente"));
    }

    private static List<Nacionalidad> Responder(Func<DbConnection, List<Nacionalidad>> trabajo)
    {
        try
        {
            ConnectionStringSettings cadena = ConfigurationManager.ConnectionStrings["clinica"];
            using (DbConnection conexion = DbProviderFactories.GetFactory(cadena.ProviderName).CreateConnection())
            {
                conexion.ConnectionString = cadena.ConnectionString;
                conexion.Open();
                Comando(conexion, Esquema).ExecuteNonQuery();
                return trabajo(conexion);
            }
        }
        catch (Exception ex)
        {
            // Any failure, including a missing "clinica" entry whose null settings object throws
            // on ProviderName, becomes one item with id 0 and null nombre.
            return Una(0, null, "ERROR: " + ex.Message);
        }
    }

    private static DbCommand Comando(DbConnection conexion, string sql, params object[] valores)
    {
        DbCommand comando = conexion.CreateCommand();
        comando.CommandText = sql;
        for (int i = 0; i < valores.Length; i++)
        {
            DbParameter parametro = comando.CreateParameter();
            // Names follow the order of valores, so the i-th value is @pi whatever order the SQL
            // mentions them in.
            parametro.ParameterName = "@p" + i;
            parametro.Value = valores[i];
            comando.Parameters.Add(parametro);
        }
        return comando;
    }

    private static List<Nacionalidad> Leer(DbCommand comando)
    {
        List<Nacionalidad> lista = new List<Nacionalidad>();
        using (DbDataReader lector = comando.ExecuteReader())
        {
            while (lector.Read())
            {
                // Columns are read by position, so queries must select idnacionalidad then nombre;
                // mensaje stays null in listed items.
                lista.Add(new Nacionalidad { idpuesto = Convert.ToInt32(lector[0]), nombre = Convert.ToString(lector[1]) });
            }
        }
        return lista;
    }

    private static List<Nacionalidad> Cambiar(DbCommand comando, string nombre, string mensaje)
    {
        int id = Convert.ToInt32(comando.Parameters[0].Value);
        // Zero affected rows, as when the id was already deleted, comes back as an ERROR item that
        // still carries the id.
        if (comando.ExecuteNonQuery() == 0)
        {
            return Una(id, nombre, "ERROR: La nacionalidad no existe");
        }
        return Una(id, nombre, mensaje);
    }

    private static List<Nacionalidad> Una(int id, string nombre, string mensaje)
    {
        return new List<Nacionalidad> { new Nacionalidad { idpuesto = id, nombre = nombre, mensaje = mensaje } };
    }
}
