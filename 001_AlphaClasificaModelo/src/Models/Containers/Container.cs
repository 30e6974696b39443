/*
 * Describes a container type as stored data: name, volume, tare, weight limits, inside
 * measurements, door size and three yes/no traits. Each float measurement comes with an integer
 * unit ID and a UnidadMedida navigation, tied together by a ForeignKey that names that ID, so a
 * value has no meaning without its unit. The constructor sets only default unit IDs, and no unit
 * conversion happens here. A container may belong to one ConfiguracionContainers through a
 * nullable key.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Alpha.Clasifica.Modelo.Models.Containers
{
    public class Container
    {
        public int ID { get; set; }
        public string Nombre { get; set; }
        /// <summary>
        /// Volumen is kept on its own and is not derived here from the inside width, length and
        /// height.
        /// </summary>
        public float Volumen { get; set; }
        public int UnidadMedidaIDVolumen { get; set; }
        /// <summary>
        /// ForeignKey names the int property above, so the unit is linked through
        /// UnidadMedidaIDVolumen; the other measurements follow the same pattern.
        /// </summary>
        [ForeignKey("UnidadMedidaIDVolumen")]
        public virtual UnidadMedida UnidadMedidaVolumen { get; set; }

        /// <summary>
        /// Peso del envase sin carga
        /// </summary>
        public float Tara { get; set; }
        public int UnidadMedidaIDTara { get; set; }
        [ForeignKey("UnidadMedidaIDTara")]
        public virtual UnidadMedida UnidadMedidaTara { get; set; }

        /// <summary>
        /// Carga Maxima
        /// </summary>
        public float PesoMaximoCarga { get; set; }
        public int UnidadMedidaIDPesoMaximoCarga { get; set; }
        [ForeignKey("UnidadMedidaIDPesoMaximoCarga")]
        public virtual UnidadMedida UnidadMedidaPesoMaximoCarga { get; set; }

        /// <summary>
        /// Peso TARA + Peso Carga
        /// </summary>
        public float PesoBrutoMaximo { get; set; }
        /// <summary>
        /// The sum in the summary above is not enforced: PesoBrutoMaximo is stored as given, and
        /// nothing here checks it against Tara and PesoMaximoCarga.
        /// </summary>
        public int UnidadMedidaIDPesoBrutoMaximo { get; set; }
        [ForeignKey("UnidadMedidaIDPesoBrutoMaximo")]
        public virtual UnidadMedida UnidadMedidaPesoBrutoMaximo { get; set; }


        /// <summary>
        /// Each inside size has its own unit ID, so width, length and height can use different
        /// units and must be brought to one unit before they are compared.
        /// </summary>
        public float AnchoInterior { get; set; }
        public int UnidadMedidaIDAnchoInterior { get; set; }
        [ForeignKey("UnidadMedidaIDAnchoInterior")]
        public virtual UnidadMedida UnidadMedidaAnchoInterior { get; set; }

        public float LargoInterior { get; set; }
        public int UnidadMedidaIDLargoInterior { get; set; }
        [ForeignKey("UnidadMedidaIDLargoInterior")]
        public virtual UnidadMedida UnidadMedidaLargoInterior { get; set; }

        public float AltoInterior { get; set; }
        public int UnidadMedidaIDAltoInterior { get; set; }
        [ForeignKey("UnidadMedidaIDAltoInterior")]
        public virtual UnidadMedida UnidadMedidaAltoInterior { get; set; }

        public float AnchoPuerta { get; set; }
        public int UnidadMedidaIDAnchoPuerta { get; set; }
        [ForeignKey("UnidadMedidaIDAnchoPuerta")]
        public virtual UnidadMedida UnidadMedidaAnchoPuerta { get; set; }

        public float AltoPuerta { get; set; }
        public int UnidadMedidaIDAltoPuerta { get; set; }
        [ForeignKey("UnidadMedidaIDAltoPuerta")]
        public virtual UnidadMedida UnidadMedidaAltoPuerta { get; set; }

        public bool Hermetico { get; set; }
        public bool Temperatura { get; set; }
        public bool Liquido { get; set; }


        /// <summary>
        /// Only unit IDs get defaults. Every measurement starts at zero and every flag at false,
        /// and any unit ID assigned later replaces the default.
        /// </summary>
        public Container()
        {
            this.UnidadMedidaIDVolumen = 4;//Predeterminado Metro Cubico
            this.UnidadMedidaIDTara = 1; //Predeterminado KG
            this.UnidadMedidaIDPesoMaximoCarga = 1;//Predeterminado KG
            this.UnidadMedidaIDPesoBrutoMaximo = 1;//Predeterminado KG
            this.UnidadMedidaIDAnchoInterior = 13;//Predeterminado Centimetro
            this.UnidadMedidaIDLargoInterior = 13;//Predeterminado Centimetro
            this.UnidadMedidaIDAltoInterior = 13;//Predeterminado Centimetro
            this.UnidadMedidaIDAnchoPuerta = 13;//Predeterminado Centimetro
            this.UnidadMedidaIDAltoPuerta = 13;//Predeterminado Centimetro
        }
        /// <summary>
        /// Nullable, so a container can exist with no ConfiguracionContainers.
        /// </summary>
        public int? ConfiguracionContainersID { get; set; }
        /// <summary>
        /// Configuración de Container que se ha utilizado para la carga del container.
        /// </summary>
        public ConfiguracionContainers ConfiguracionContainers { get; set; }
    }
}
