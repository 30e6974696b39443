/*
 * Pairs one ValorReferenciaNCM with a list of GrupoPaises; neither is created here, so both start
 * null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Alpha.Clasifica.Modelo.Models;

namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class ValorReferenciaView
    {
        public ValorReferenciaNCM ValorReferencia { get; set; }
        public List<GrupoPaises> Grupos { get; set; }
    }
}
