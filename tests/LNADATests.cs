/*
 * Runs the Access and SQLServer data-access classes against SQLite files, then checks their
 * effects with direct SQL: stored rows, the progress bar value, the label text and the error log.
 * Every test starts without databases or log, so each one builds the tables it needs in order,
 * either through the library or through raw SQL. The factory test checks that each accessor
 * returns one shared instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using LNADA;
using LNADA.Entidades;
using Mono.Data.Sqlite;
using Xunit;
using Access = LNADA.DA.Access;
using SQLServer = LNADA.DA.SQLServer;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Corre sobre el sustituto de stubs/: App.config apunta las dos cadenas de conexión a estos
    /// archivos, que cada prueba empieza borrando junto con el log.
    /// </summary>
    public class LNADATests
    {
        const string AccessDB = "lnada-access.db";
        const string SQLServerDB = "lnada-sqlserver.db";
        /// <summary>
        /// The library's error log; tests check its text for expected or absent messages.
        /// </summary>
        static readonly string Log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LNADA.log");

        /// <summary>
        /// Passed by ref to every load; xUnit makes a new instance per test, so each test starts at
        /// value 0 and empty text.
        /// </summary>
        ProgressBar pgb = new ProgressBar();
        Label lbl = new Label();

        public LNADATests()
        {
            // File.Delete does not throw for a missing file, so the first run works too.
            File.Delete(AccessDB);
            File.Delete(SQLServerDB);
            File.Delete(Log);
        }

        /// <summary>
        /// Runs raw SQL on its own connection to build tables the classes expect to find already;
        /// several statements separated by ';' go in one call.
        /// </summary>
        static void Ejecutar(string archivo, string sql)
        {
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + archivo))
            using (SqliteCommand cmd = cn.CreateCommand())
            {
                cn.Open();
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        // Cada fila como sus valores separados por |, con "" para NULL.
        static List<string> Filas(string archivo, string sql)
        {
            // Reads through a separate connection, so it only sees what the library has already
            // written to the file.
            List<string> filas = new List<string>();
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + archivo))
            using (SqliteCommand cmd = cn.CreateCommand())
            {
                cn.Open();
                cmd.CommandText = sql;
                using (SqliteDataReader rs = cmd.ExecuteReader())
                    while (rs.Read())
                    {
                        string[] valores = new string[rs.FieldCount];
                        // DBNull converts to "", so two NULL columns give "|", as the date tests
                        // check.
                        for (int i = 0; i < valores.Length; i++) valores[i] = Convert.ToString(rs.GetValue(i));
                        filas.Add(string.Join("|", valores));
                    }
            }
            return filas;
        }

        static string LeerLog()
        {
            // Gives "" when nothing was logged, so absence checks pass on a clean run.
            return File.Exists(Log) ? File.ReadAllText(Log) : "";
        }

        void AssertProgreso(int valor, string texto)
        {
            Assert.Equal(valor, pgb.Value);
            Assert.Equal(texto, lbl.Text);
        }

        static List<DJCP> DJCPs(params string[] posiciones)
        {
            // One DJCP per position, in argument order.
            return new List<string>(posiciones).ConvertAll(p => new DJCP { Posicion = p });
        }

        static List<SYDELIAPosicionesRes5> Res5(params string[] posicionAnexo)
        {
            // Each argument is "posicion;anexo"; one without ';' throws when [1] is read.
            return new List<string>(posicionAnexo).ConvertAll(p => new SYDELIAPosicionesRes5 { Posicion = p.Split(';')[0], Anexo = p.Split(';')[1] });
        }

        [Fact]
        public void DJCP_Access()
        {
            Access.DJCPDA da = new Access.DJCPDA();
            // The table is created before the first insert; the delete-and-create call also works
            // when it does not exist yet.
            da.eliminarYcrearTablaDJCP();
            da.insertar_NCM_DJCP(DJCPs("8471.30.12", "0101.21.00"), ref pgb, ref lbl);
            Assert.Equal(new[] { "8471.30.12", "0101.21.00" }, Filas(AccessDB, "select NCM from DJCP"));
            // The label counts the rows of this call: two rows give "2 Posiciones cargadas".
            AssertProgreso(2, "2 Posiciones cargadas");

            // Con filas, la tabla se elimina y se crea vacía.
            da.eliminarYcrearTablaDJCP();
            Assert.Empty(Filas(AccessDB, "select NCM from DJCP"));
        }

        [Fact]
        public void DJCP_SQLServer()
        {
            SQLServer.DJCPDA da = new SQLServer.DJCPDA();
            da.eliminarYcrearTablaDJCP();
            da.insertar_NCM_DJCP(DJCPs("8471.30.12"), ref pgb, ref lbl);
            // Recreating drops the first row, so only the second batch remains.
            da.eliminarYcrearTablaDJCP();
            da.insertar_NCM_DJCP(DJCPs("0101.21.00", "0202.30.00"), ref pgb, ref lbl);
            Assert.Equal(new[] { "0101.21.00", "0202.30.00" }, Filas(SQLServerDB, "select NCM from DJCP"));
            // The bar is 3 = 1 from the first insert + 2 from the second: this class adds to the
            // value without resetting it, while the label counts only the last call.
            AssertProgreso(3, "2 Posiciones cargadas");
            // Neither recreate logs anything, unlike the Access class on a missing table.
            Assert.Equal("", LeerLog());
        }

        [Fact]
        public void Access_RecrearTablaExistenteVacia()
        {
            // La primera vez la tabla falta: la consulta de existencia lo registra y la crea.
            new Access.DJCPDA().eliminarYcrearTablaDJCP();
            Assert.Contains("Error al intentar consultar la tabla DJCP", LeerLog());
            // "FALLO" would mark the recreate itself failing; neither call may write it.
            Assert.DoesNotContain("FALLO", LeerLog());

            // Vacía también existe: se elimina y se crea otra vez.
            new Access.DJCPDA().eliminarYcrearTablaDJCP();
            Assert.DoesNotContain("FALLO", LeerLog());
        }

        [Fact]
        public void ExcepcionesObservacion_Access()
        {
            Access.ExcepcionesObservacionSintiaDA da = new Access.ExcepcionesObservacionSintiaDA();
            da.crearTablaExcepcionesObservacionSintia5();
            // 300 characters check that the observation is stored whole, not cut.
            string larga = new string('x', 300);
            da.insertar_ExcepcionesObservacionSintia(new List<Excepciones> { new Excepciones { Nombre = "Obs. 1", Observacion = larga, ExcepcionID = 5, Posicion = "8471.30.12" } }, ref pgb, ref lbl);
            // select * returns the columns as Nombre, Observacion, ExcepcionID, Posicion.
            Assert.Equal(new[] { "Obs. 1|" + larga + "|5|8471.30.12" }, Filas(AccessDB, "select * from ExcepcionesObservacionSintia"));
            AssertProgreso(1, "1 Posiciones cargadas");
        }

        [Fact]
        public void ExcepcionesObservacion_SQLServer()
        {
            SQLServer.ExcepcionesObservacionSintiaDA da = new SQLServer.ExcepcionesObservacionSintiaDA();
            da.crearTablaExcepcionesObservacionSintia5();
            da.insertar_ExcepcionesObservacionSintia(new List<Excepciones> { new Excepciones { Nombre = "Obs. 1", Observacion = "Texto", ExcepcionID = 5, Posicion = "8471.30.12" } }, ref pgb, ref lbl);
            // Creating again leaves the table empty, so only the second row remains.
            da.crearTablaExcepcionesObservacionSintia5();
            da.insertar_ExcepcionesObservacionSintia(new List<Excepciones> { new Excepciones { Nombre = "Obs. 2", Observacion = "Otro", ExcepcionID = 6, Posicion = "0101.21.00" } }, ref pgb, ref lbl);
            Assert.Equal(new[] { "Obs. 2|Otro|6|0101.21.00" }, Filas(SQLServerDB, "select * from ExcepcionesObservacionSintia"));
            // Value 2 is one row from each insert, added up; the label shows only the last count.
            AssertProgreso(2, "1 Posiciones cargadas");
        }

        [Fact]
        public void Dumping_Access()
        {
            Access.NCM_DUMPINGDA da = new Access.NCM_DUMPINGDA();
            da.crearTablaNCM_DUMPING();
            da.insertar_NCM_DUMPING(new List<Dumping> { new Dumping { Posicion = "7318.15.00" } }, ref pgb, ref lbl);
            // The position is stored in the NCM column.
            Assert.Equal(new[] { "7318.15.00" }, Filas(AccessDB, "select NCM from NCM_DUMPING"));
            AssertProgreso(1, "1 Posiciones cargadas");
        }

        [Fact]
        public void PosicionesRes5_Access()
        {
            Access.SYDELIAPosicionesRes5DA da = new Access.SYDELIAPosicionesRes5DA();
            // Antes de la primera carga no hay tabla: null.
            Assert.Null(da.LoadAllSydeliaPosicionesRes5());
            da.CargarSydeliaPosicionesRes5(Res5("8471.30.12;II", "0101.21.00;I"), ref pgb, ref lbl);
            // The Access loader leaves the bar at the row count and the label with the total.
            AssertProgreso(2, "2 Posiciones cargadas");

            // Lee las filas que cargó.
            List<System.Data.DataRow> filas = new List<System.Data.DataRow>(da.LoadAllSydeliaPosicionesRes5().Select());
            // Each row has a third column that reads back as 0 for freshly loaded positions.
            Assert.Equal(new[] { "8471.30.12|II|0", "0101.21.00|I|0" }, filas.ConvertAll(f => string.Join("|", f.ItemArray)));

            // Una fila que no entra (sin anexo) llega al que llama: la carga no queda como completa.
            List<SYDELIAPosicionesRes5> conFalla = Res5("7318.15.00;III");
            // The row without an annex goes first, so the failure happens before the valid one is
            // processed.
            conFalla.Insert(0, new SYDELIAPosicionesRes5 { Posicion = "8471.30.12" });
            Assert.ThrowsAny<Exception>(() => da.CargarSydeliaPosicionesRes5(conFalla, ref pgb, ref lbl));
        }

        [Fact]
        public void PosicionesRes5_Access_CargarOtraVezEliminaLasFilasAnteriores()
        {
            Access.SYDELIAPosicionesRes5DA da = new Access.SYDELIAPosicionesRes5DA();
            // Two loads in a row check that the second replaces the first instead of adding to it.
            da.CargarSydeliaPosicionesRes5(Res5("8471.30.12;II", "0101.21.00;I"), ref pgb, ref lbl);
            da.CargarSydeliaPosicionesRes5(Res5("7318.15.00;III"), ref pgb, ref lbl);
            // Only the row of the last load is left, with its third column at 0.
            Assert.Equal(new[] { "7318.15.00|III|0" }, Filas(AccessDB, "select * from SYDELIAPosicionesRes5"));
        }

        [Fact]
        public void FechaDeDatos_Access()
        {
            Access.LNAPIFechaDeDatosDA da = new Access.LNAPIFechaDeDatosDA();
            da.CrearTablaLNAPIfechaDeDatos();
            // Tabla vacía: no hay fecha.
            Assert.Null(da.getFechaSYDELIA());
            da.retornarFechaSYDELIA_BD(new DateTime(2026, 12, 1));
            // The second write replaces the first one: the table keeps a single row, with the date
            // of 14 December.
            da.retornarFechaSYDELIA_BD(new DateTime(2026, 12, 14));
            // The catalog date goes into its own column, fechaCatalogos, in the same row.
            da.retornarFechaSYDELIACatalogos_BD(new DateTime(2026, 12, 10));
            Assert.Equal(new DateTime(2026, 12, 14), da.getFechaSYDELIA());
            Assert.Single(Filas(AccessDB, "select * from LNAPIFECHADEDATOS"));
            Assert.Equal(new DateTime(2026, 12, 10), Convert.ToDateTime(Filas(AccessDB, "select fechaCatalogos from LNAPIFECHADEDATOS")[0]));

            // Sin fecha se guarda NULL, y la fila queda.
            da.retornarFechaSYDELIACatalogos_BD(null);
            Assert.Equal(new[] { "" }, Filas(AccessDB, "select fechaCatalogos from LNAPIFECHADEDATOS"));
            da.retornarFechaSYDELIA_BD(null);
            // Both dates at NULL read back as "|": two empty values.
            Assert.Equal(new[] { "|" }, Filas(AccessDB, "select fecha, fechaCatalogos from LNAPIFECHADEDATOS"));
        }

        [Fact]
        public void FechaDeDatos_SQLServer()
        {
            SQLServer.LNAPIFechaDeDatos da = new SQLServer.LNAPIFechaDeDatos();
            // Tabla inexistente: falso, y queda en el log.
            Assert.False(da.ExisteTablaDeFechas());
            Assert.Contains("Error al intentar consultar la tabla LNAPIFECHADEDATOS", LeerLog());
            da.CrearTablaLNAPIfechaDeDatos();
            Assert.Null(da.getFechaSYDELIA());
            da.retornarFechaSYDELIA_BD(new DateTime(2026, 12, 14));
            da.retornarFechaSYDELIACatalogos_BD(new DateTime(2026, 12, 10));
            // After creating the table and writing a date, the same check returns true.
            Assert.True(da.ExisteTablaDeFechas());
            Assert.Equal(new DateTime(2026, 12, 14), da.getFechaSYDELIA());
            Assert.Equal(new DateTime(2026, 12, 10), Convert.ToDateTime(Filas(SQLServerDB, "select fechaCatalogos from LNAPIFECHADEDATOS")[0]));

            // Sin fecha se guarda NULL, y la fila queda.
            da.retornarFechaSYDELIA_BD(null);
            Assert.Equal(new[] { "|" }, Filas(SQLServerDB, "select fecha, fechaCatalogos from LNAPIFECHADEDATOS"));
        }

        /// <summary>
        /// Two articles; only the first one's position is loaded into SYDELIAPosicionesRes5 by the
        /// tests.
        /// </summary>
        const string Catarticulos = "create table catarticulos (idarticulo int, ncm varchar(15)); insert into catarticulos values (1, '8471.30.12'), (2, '0101.21.00')";

        [Fact]
        public void Catarticulos_Access()
        {
            Access.SYDELIACatarticulosDA da = new Access.SYDELIACatarticulosDA();
            // Returns 0 even though catarticulos does not exist yet.
            Assert.Equal(0, da.CantidadDeArticulos());
            // The dates table starts with only fecha, so crearColumnaFechaCatarticulos has a
            // column to add.
            Ejecutar(AccessDB, Catarticulos + "; create table LNAPIFECHADEDATOS (fecha datetime)");
            new Access.SYDELIAPosicionesRes5DA().CargarSydeliaPosicionesRes5(Res5("8471.30.12;II"), ref pgb, ref lbl);

            da.crearColumnasLNAcatarticulos();
            // Article 1 matches the loaded position and gets flag 1 with annex II; article 2 has
            // no match and gets 0 with a NULL annex.
            Assert.Equal(new[] { "1|1|II", "2|0|" }, Filas(AccessDB, "select idarticulo, tieneSYDELIA, anexoSYDELIA from catarticulos"));
            da.crearColumnaFechaCatarticulos();
            // The column exists but the table has no rows, so the query returns none.
            Assert.Empty(Filas(AccessDB, "select fechaCatalogos from LNAPIFECHADEDATOS"));
            Assert.Equal(2, da.CantidadDeArticulos());
            Assert.Equal(2, da.getCatarticulos().Rows.Count);

            // New controls, so this call's progress is measured alone, without the earlier load's.
            ProgressBar barra = new ProgressBar();
            Label etiqueta = new Label();
            da.actualizarSYDELIACatarticulos(new List<Catarticulos> { new Catarticulos { IdArticulo = 1, TieneSYDELIA = 0 }, new Catarticulos { IdArticulo = 2, TieneSYDELIA = 1 } }, ref barra, ref etiqueta);
            // Flags are written by IdArticulo: article 1 goes from 1 to 0 and article 2 from 0 to
            // 1.
            Assert.Equal(new[] { "1|0", "2|1" }, Filas(AccessDB, "select idarticulo, tieneSYDELIA from catarticulos"));
            // Two articles give value 2 and "2 Registros actualizados".
            Assert.Equal(2, barra.Value);
            Assert.Equal("2 Registros actualizados", etiqueta.Text);
        }

        [Fact]
        public void Catarticulos_SQLServer()
        {
            SQLServer.SYDELIACatarticulosDA da = new SQLServer.SYDELIACatarticulosDA();
            // Here the positions table is created with raw SQL, since this variant reads it
            // directly instead of taking a list.
            Ejecutar(SQLServerDB, Catarticulos + "; create table LNAPIFECHADEDATOS (fecha datetime); create table SYDELIAPosicionesRes5 (posicion varchar(100), anexo varchar(100)); insert into SYDELIAPosicionesRes5 values ('8471.30.12', 'II')");
            // False while catarticulos lacks the added columns; true after
            // crearColumnasLNAcatarticulos.
            Assert.False(da.columnasLNAcatarticulos());

            da.crearColumnasLNAcatarticulos();
            Assert.True(da.columnasLNAcatarticulos());
            // This variant also adds anexoLNAanterior, NULL at first; flags read back as True and
            // False.
            Assert.Equal(new[] { "1|True|II|", "2|False||" }, Filas(SQLServerDB, "select idarticulo, tieneSYDELIA, anexoSYDELIA, anexoLNAanterior from catarticulos"));
            da.crearColumnaFechaCatarticulos();
            Assert.Empty(Filas(SQLServerDB, "select fechaCatalogos from LNAPIFECHADEDATOS"));

            // anexoLNAanterior toma el anexo que la fila tenía antes de la actualización.
            Ejecutar(SQLServerDB, "update SYDELIAPosicionesRes5 set anexo = 'III'");
            // The update takes no arguments: it reads the current annexes from
            // SYDELIAPosicionesRes5.
            da.actualizarSYDELIACatarticulos();
            // Article 1 now has III, with II as its earlier annex; article 2 has no match and
            // keeps its NULL annexes.
            Assert.Equal(new[] { "1|True|III|II", "2|False||" }, Filas(SQLServerDB, "select idarticulo, tieneSYDELIA, anexoSYDELIA, anexoLNAanterior from catarticulos"));
        }

        [Fact]
        public void AccessFactory_UnaInstanciaPorClase()
        {
            // Each factory method returns the same object on every call, so the data-access
            // instances are shared by all callers.
            Assert.Same(AccessFactoryDA.getDJCP(), AccessFactoryDA.getDJCP());
            Assert.Same(AccessFactoryDA.getNCM_DUMPING(), AccessFactoryDA.getNCM_DUMPING());
            Assert.Same(AccessFactoryDA.getExcepcionesObservacionSintia(), AccessFactoryDA.getExcepcionesObservacionSintia());
            Assert.Same(AccessFactoryDA.getSYDELIAPosicionesRes5(), AccessFactoryDA.getSYDELIAPosicionesRes5());
            Assert.Same(AccessFactoryDA.getSYDELIACatarticulos(), AccessFactoryDA.getSYDELIACatarticulos());
            Assert.Same(AccessFactoryDA.getLNAPIFechaDeDatos(), AccessFactoryDA.getLNAPIFechaDeDatos());
        }
    }
}
