/*
 * Builds model objects in memory and checks their computed results: prefix inclusion where
 * exclusions win, comma-joined position lists, view mapping through ClaveValor, grouping of
 * countries by number, the column layout of the transfer line, load placement and corners in three
 * dimensions, portable copies and month names.
 */
using System;
using Alpha.Clasifica.Modelo.Models;
using Alpha.Clasifica.Modelo.Models.Containers;
using Alpha.Clasifica.Modelo.ViewModels;
using Xunit;

namespace Tests
{
    public class ModeloTests
    {
        static ResolucionClasificacionNCM Resolucion(string[] incluir, string[] excluir)
        {
            // Positions are added in array order, which is also the order of the comma-joined
            // lists.
            ResolucionClasificacionNCM r = new ResolucionClasificacionNCM();
            foreach (string p in incluir) r.PosicionesIncluidas.Add(new PosicionIncluirResolucionClasificacion { Posicion = p });
            foreach (string p in excluir) r.PosicionesExcluidas.Add(new PosicionExcluirResolucionClasificacion { Posicion = p });
            return r;
        }

        [Fact]
        public void ResolucionClasificacion_PosicionesYVista()
        {
            ResolucionClasificacionNCM r = Resolucion(new[] { "8471", "8473" }, new[] { "8471.30" });
            r.Texto = "<p>Portátiles</p>";
            r.Norma = new Norma { ID = 7, Nombre = "Res. 12/2020" };

            // "8471.41.00" falls under 8471 and under no exclusion, so it is included.
            Assert.True(r.PosicionIncluida("8471.41.00"));
            Assert.Equal("8471,8473", r.PosicionesIncluidasSeparadasComa());
            Assert.Equal("8471.30", r.PosicionesExcluidasSeparadasComa());
            ResolucionClasificacionView v = r.ToView();
            Assert.Equal("<p>Portátiles</p>", v.Texto);
            Assert.Equal(7, v.Norma.ID);
            Assert.Equal("Res. 12/2020", v.Norma.Valor);
            // With no norm, the view's Norma stays null instead of throwing.
            Assert.Null(new ResolucionClasificacionNCM().ToView().Norma);
        }

        [Fact]
        public void PosicionIncluida_LaExclusionGanaYSinInclusionesEsFalso()
        {
            // La exclusión gana aunque esté antes que la inclusión que la cubre.
            ResolucionClasificacionNCM r = Resolucion(new[] { "8471" }, new[] { "8471.30" });
            // "8471.30.12" falls under both 8471 and 8471.30, and the exclusion decides.
            Assert.False(r.PosicionIncluida("8471.30.12"));
            // "8473.30" is under no inclusion, so it is false without checking exclusions.
            Assert.False(r.PosicionIncluida("8473.30"));
            ResolucionClasificacionNCM sinInclusiones = Resolucion(new string[0], new[] { "8471.30" });
            // With no inclusions, nothing is included, whatever the exclusions.
            Assert.False(sinInclusiones.PosicionIncluida("8471.41.00"));
            // Empty lists give "" with no stray comma.
            Assert.Equal("", sinInclusiones.PosicionesIncluidasSeparadasComa());
            Assert.Equal("", Resolucion(new string[0], new string[0]).PosicionesExcluidasSeparadasComa());
        }

        static PaisGrupoValorCriterio PaisGrupo(int grupo, int paisID, string pais)
        {
            return new PaisGrupoValorCriterio { Grupo = new GrupoPaises { Numero = grupo }, PaisID = paisID, Pais = new Pais { Nombre = pais } };
        }

        [Fact]
        public void ValorCriterio_VistaGruposYPosiciones()
        {
            ValorCriterioNCM v = new ValorCriterioNCM { Valor = 12.5f, Descripcion = "Calzado", Fecha = new DateTime(2021, 3, 5), Historico = true };
            v.Norma = new Norma { ID = 3, Nombre = "Res. 5/2021" };
            v.Unidad = new UnidadMedida { Nombre = "Par" };
            v.Posiciones.Add(new PosicionNCM { ID = 9, Posicion = "6403.99.90" });
            v.PaisesGrupo.Add(PaisGrupo(2, 1, "Brasil"));
            v.PaisesGrupo.Add(PaisGrupo(1, 2, "China"));
            v.PaisesGrupo.Add(PaisGrupo(2, 3, "Uruguay"));
            v.PosicionesIncluidas.Add(new PosicionIncluirValorCriterio { Posicion = "6403" });
            v.PosicionesIncluidas.Add(new PosicionIncluirValorCriterio { Posicion = "6404" });
            v.PosicionesExcluidas.Add(new PosicionExcluirValorCriterio { Posicion = "6403.40" });

            ValorCriterioReferenciaView vista = v.getView();
            // Sin ceros a la izquierda: 5/3/2021.
            Assert.Equal("5/3/2021", vista.Fecha);
            Assert.Equal("Calzado", vista.Descripcion);
            Assert.True(vista.Historico);
            Assert.Equal(12.5f, vista.Valor);
            Assert.Equal("Par", vista.Unidad);
            Assert.Equal("Res. 5/2021", vista.Norma.Valor);
            // Each PosicionNCM becomes a ClaveValor whose Valor is the position text.
            Assert.Equal("6403.99.90", Assert.Single(vista.Posiciones).Valor);
            // Los grupos quedan en el orden en que aparecen por primera vez.
            Assert.Equal(new[] { 2, 1 }, vista.Grupos.ConvertAll(g => g.Numero));
            // Within a group, countries keep the order they were added in.
            Assert.Equal(new[] { "Brasil", "Uruguay" }, vista.Grupos[0].Paises.ConvertAll(p => p.Valor));
            // The country's ClaveValor ID is PaisID: 3 for Uruguay.
            Assert.Equal(3, vista.Grupos[0].Paises[1].ID);
            // Each group number is followed by a comma, including the last: "2,1,".
            Assert.Equal("2,1,", v.getNumerosGrupos());

            // "6404.11" falls under the second inclusion, 6404, which has no exclusion.
            Assert.True(v.PosicionIncluida("6404.11"));
            Assert.False(v.PosicionIncluida("6403.40.00"));
            Assert.Equal("6403,6404", v.PosicionesIncluidasSeparadasComa());
            Assert.Equal("6403.40", v.PosicionesExcluidasSeparadasComa());
            // With no date set, the view's Fecha is null instead of a formatted string.
            Assert.Null(new ValorCriterioNCM().getView().Fecha);
        }

        [Fact]
        public void Sufijo_LineaArchivoTransferencia()
        {
            SufijoNCM completo = new SufijoNCM { Posicion = "8703.23.10.00", Sufijo = "AB1", Texto = "Nafta" };
            // 13 position characters, a space, "AB1" padded to 17 characters, then the text at
            // column 31.
            Assert.Equal("8703.23.10.00 AB1" + new string(' ', 14) + "Nafta", completo.GetLineaArchivoTransferencia());

            // Una posición corta se completa con los puntos del formato y espacios.
            SufijoNCM corto = new SufijoNCM { Posicion = "8703", Sufijo = "X", Texto = "Nafta" };
            string linea = corto.GetLineaArchivoTransferencia();
            // The position fills the dotted mask to 14 characters, then "X" padded to 17, so the
            // text still starts at 31.
            Assert.Equal("8703.  .  .   X" + new string(' ', 16) + "Nafta", linea);
            Assert.Equal(31, linea.IndexOf("Nafta"));
        }

        static CargaResultado Carga(int x, int y, int z, float ancho, float largo, float alto)
        {
            return new CargaResultado { x = x, y = y, z = z, CargaContainer = new CargaContainer { Ancho = ancho, Largo = largo, Alto = alto } };
        }

        [Fact]
        public void CargaResultado_UbicacionesYAristas()
        {
            // Load at (10,0,5) with Ancho 4 on x, Largo 6 on z and Alto 3 on y.
            CargaResultado a = Carga(10, 0, 5, 4, 6, 3);
            // With nothing in its right-hand face list, it returns null.
            Assert.Null(a.TieneLugarDerecha());
            CargaResultado vecina = new CargaResultado();
            a.CaraArriba.Add(vecina);
            // Returns the load added to CaraArriba.
            Assert.Same(vecina, a.TieneLugarArriba());

            CargaResultado d = a.GetUbicacionDerecha(new CargaResultado());
            // x = 10 + 4 + 1 = 15: one unit past the right edge, with y and z unchanged.
            Assert.Equal(new[] { 15, 0, 5 }, new[] { d.x, d.y, d.z });
            CargaResultado f = a.GetUbicacionAdelante(new CargaResultado());
            // z = 5 + 6 + 1 = 12: one unit past the front.
            Assert.Equal(new[] { 10, 0, 12 }, new[] { f.x, f.y, f.z });
            CargaResultado u = a.GetUbicacionArriba(new CargaResultado());
            // y = 0 + 3 + 1 = 4: one unit above the top.
            Assert.Equal(new[] { 10, 4, 5 }, new[] { u.x, u.y, u.z });

            CargaResultado.AristaCarga[] aristas = { a.GetAristaInferior1(), a.GetAristaInferior2(), a.GetAristaInferior3(), a.GetAristaInferior4(),
                a.GetAristaSuperior1(), a.GetAristaSuperior2(), a.GetAristaSuperior3(), a.GetAristaSuperior4() };
            // Corners use no gap: x is 10 or 14, z is 5 or 11, the lower ones have y 0 and the
            // upper ones y 3, and each group of four goes (x0,z0), (x1,z0), (x0,z1), (x1,z1).
            Assert.Equal(new[] { "10,0,5", "14,0,5", "10,0,11", "14,0,11", "10,3,5", "14,3,5", "10,3,11", "14,3,11" },
                Array.ConvertAll(aristas, r => r.x + "," + r.y + "," + r.z));
        }

        [Fact]
        public void CargaResultado_TocaYSeSuperponen()
        {
            CargaResultado grande = Carga(0, 0, 0, 10, 10, 10);
            // Una arista sobre una cara cuenta como contacto; un punto más allá, no.
            Assert.True(grande.Toca(grande, new CargaResultado.AristaCarga { x = 10, y = 5, z = 5 }));
            Assert.False(grande.Toca(grande, new CargaResultado.AristaCarga { x = 11, y = 5, z = 5 }));

            // Ninguna arista de la grande cae en la chica: sólo la segunda dirección la encuentra.
            CargaResultado chica = Carga(4, 4, 4, 2, 2, 2);
            // Checked both ways: the small box is entirely inside the large one.
            Assert.True(grande.SeSuperponen(chica));
            Assert.True(chica.SeSuperponen(grande));
            // The neighbor starts at x = 11, one unit past the large box's edge at 10, so they do
            // not overlap.
            Assert.False(grande.SeSuperponen(grande.GetUbicacionDerecha(Carga(0, 0, 0, 10, 10, 10))));

            // Cruzadas: se cortan en el medio sin que ninguna arista quede dentro de la otra.
            Assert.True(Carga(0, 0, 4, 10, 2, 2).SeSuperponen(Carga(4, 0, 0, 2, 10, 2)));
        }

        [Fact]
        public void ToPortable_AmbitoTipoArancelYNoticia()
        {
            Ambito ambito = new Ambito { ID = 1, Nombre = "Importación" };
            TipoArancel tipo = new TipoArancel { ID = 2, Nombre = "DIE", Descripcion = "Derecho de importación", Ambito = ambito };
            // ToPortable copies the scope as its own portable object with the same ID and name.
            var portable = tipo.ToPortable();
            Assert.Equal(new object[] { 2, "DIE", "Derecho de importación", 1, "Importación" },
                new object[] { portable.ID, portable.Nombre, portable.Descripcion, portable.Ambito.ID, portable.Ambito.Nombre });
            // A tariff type with no scope gives a portable one with Ambito null.
            Assert.Null(new TipoArancel { ID = 3 }.ToPortable().Ambito);

            Noticia noticia = new Noticia { ID = 4, Titulo = "Nuevo arancel", Texto = "<p>Texto</p>" };
            Assert.Equal("<p>Texto</p>", noticia.ToPortable().Texto);
            // With no argument or true, the text is copied.
            Assert.Equal("<p>Texto</p>", noticia.ToPortable(true).Texto);
            var sinTexto = noticia.ToPortable(false);
            Assert.Equal("Nuevo arancel", sinTexto.Titulo);
            // With false, the title is kept and the text stays null.
            Assert.Null(sinTexto.Texto);
        }

        [Fact]
        public void Seccion_Vista()
        {
            SeccionView v = new SeccionNCM { Numero = 16, Titulo = "Máquinas", NotaLegal = "<p>Nota</p>" }.ToView();
            // The number becomes the string "16"; title and note are copied as they are.
            Assert.Equal(new[] { "16", "Máquinas", "<p>Nota</p>" }, new[] { v.Numero, v.Titulo, v.NotaLegal });
        }

        [Fact]
        public void AñoMes_NombreDelMes()
        {
            // Months 1 to 12 give their Spanish name.
            Assert.Equal("Marzo", new AñoMesCargado { Mes = 3 }.getNombreMes());
            Assert.Equal("Diciembre", new AñoMesCargado { Mes = 12 }.getNombreMes());
            // 0 and 13, outside 1 to 12, give "" instead of throwing.
            Assert.Equal("", new AñoMesCargado { Mes = 0 }.getNombreMes());
            Assert.Equal("", new AñoMesCargado { Mes = 13 }.getNombreMes());
        }
    }
}
