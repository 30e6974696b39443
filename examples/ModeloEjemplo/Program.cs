/*
 * Builds model objects in memory and prints what their helpers compute: position inclusion with
 * exclusions taking priority, comma-joined lists, the view of a valuation with countries grouped,
 * the fixed-width transfer line of a suffix, and where a second load goes beside a first. Nothing
 * is read or saved; every value comes from the literals here.
 */
using System;
using Alpha.Clasifica.Modelo.Models;
using Alpha.Clasifica.Modelo.Models.Containers;

namespace ModeloEjemplo
{
    /// <summary>
    /// Usa la biblioteca de modelos: una resolución de clasificación y un valor criterio con
    /// posiciones incluidas y excluidas, la línea de un sufijo y dos cargas de un container.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            ResolucionClasificacionNCM resolucion = new ResolucionClasificacionNCM { Texto = "Máquinas portátiles", Norma = new Norma { ID = 1, Nombre = "Res. 12/2020" } };
            resolucion.PosicionesIncluidas.Add(new PosicionIncluirResolucionClasificacion { Posicion = "8471" });
            resolucion.PosicionesExcluidas.Add(new PosicionExcluirResolucionClasificacion { Posicion = "8471.30" });
            // ToView copies the norm name into Norma.Valor; the lists print as "8471" and
            // "8471.30".
            Console.WriteLine("Resolución " + resolucion.ToView().Norma.Valor + ": incluye " + resolucion.PosicionesIncluidasSeparadasComa() + ", excluye " + resolucion.PosicionesExcluidasSeparadasComa());
            // "8471.41.00" falls under 8471 only, so it prints True; "8471.30.12" also falls under
            // the excluded 8471.30, so it prints False.
            foreach (string posicion in new[] { "8471.41.00", "8471.30.12" })
                Console.WriteLine("  " + posicion + " incluida: " + resolucion.PosicionIncluida(posicion));

            ValorCriterioNCM valor = new ValorCriterioNCM { Valor = 12.5f, Fecha = new DateTime(2021, 3, 5), Unidad = new UnidadMedida { Nombre = "Par" } };
            valor.PosicionesIncluidas.Add(new PosicionIncluirValorCriterio { Posicion = "6403" });
            valor.PosicionesExcluidas.Add(new PosicionExcluirValorCriterio { Posicion = "6403.40" });
            valor.PaisesGrupo.Add(new PaisGrupoValorCriterio { Grupo = new GrupoPaises { Numero = 2 }, PaisID = 1, Pais = new Pais { Nombre = "Brasil" } });
            valor.PaisesGrupo.Add(new PaisGrupoValorCriterio { Grupo = new GrupoPaises { Numero = 1 }, PaisID = 2, Pais = new Pais { Nombre = "China" } });
            var vista = valor.getView();
            // getNumerosGrupos gives "2,1,": group numbers in first-appearance order, each
            // followed by a comma; the date shows as 5/3/2021.
            Console.WriteLine("Valor criterio " + vista.Valor + " por " + vista.Unidad + " desde " + vista.Fecha + ", grupos " + valor.getNumerosGrupos());
            // "6403.99.90" is under 6403 only, so True; "6403.40.00" also falls under the excluded
            // 6403.40, so False.
            foreach (string posicion in new[] { "6403.99.90", "6403.40.00" })
                Console.WriteLine("  " + posicion + " incluida: " + valor.PosicionIncluida(posicion));

            SufijoNCM sufijo = new SufijoNCM { Posicion = "8703.23.10.00", Sufijo = "AB1", Texto = "Motor a nafta" };
            // The position fills 13 columns, then a space, then the suffix padded to 17, so the
            // text starts at column 31.
            Console.WriteLine("Línea de sufijo: [" + sufijo.GetLineaArchivoTransferencia() + "]");

            CargaResultado primera = new CargaResultado { CargaContainer = new CargaContainer { Ancho = 100, Largo = 120, Alto = 80 } };
            // The new load goes one unit past the first one's width: x = 0 + 100 + 1 = 101, with y
            // and z kept at 0.
            CargaResultado segunda = primera.GetUbicacionDerecha(new CargaResultado { CargaContainer = new CargaContainer { Ancho = 50, Largo = 60, Alto = 40 } });
            // The one-unit gap means the two loads do not overlap, so this prints False.
            Console.WriteLine("Segunda carga en x=" + segunda.x + " y=" + segunda.y + " z=" + segunda.z + ", se superponen: " + primera.SeSuperponen(segunda));
        }
    }
}
