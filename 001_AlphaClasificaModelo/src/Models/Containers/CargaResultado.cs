/*
 * Models one load placed inside a container result: its position is the integer x, y, z, and its
 * size comes from CargaContainer, with Ancho along x, Alto along y and Largo along z. The six Cara
 * lists hold neighbouring placements for each face in memory only, and the TieneLugar methods read
 * the first entry of each. The GetUbicacion methods position another load next to this one. The
 * GetArista methods give the eight corners of the box, and SeSuperponen feeds those corners to
 * Toca to test whether two placed loads collide. CargaContainer must be set before any method that
 * reads a size is called.
 */
using Alpha.Clasifica.Modelo.Models.Usuario;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Alpha.Clasifica.Modelo.Models.Containers
{
    public class CargaResultado
    {
        public int ID { get; set; }
        /// <summary>
        /// Key paired with CargaContainer, whose Ancho, Alto and Largo give this box its size.
        /// </summary>
        public int CargaContainerID { get; set; }
        public CargaContainer CargaContainer { get; set; }
        /// <summary>
        /// x, y and z are the corner from which the box extends by Ancho, Alto and Largo; every
        /// other corner is found by adding those sizes.
        /// </summary>
        public int x { get; set; }//Ubicacion
        public int y { get; set; }//Ubicacion
        public int z { get; set; }//Ubicacion
        /// <summary>
        /// Links this placement to the ContainerResultado it belongs to.
        /// </summary>
        public int ContainerResultadoID { get; set; }
        public virtual ContainerResultado ContainerResultado { get; set; }
        /// <summary>
        /// NotMapped keeps these face lists out of the database. The constructor gives each one an
        /// empty list, so the TieneLugar methods start from an empty list and not from null.
        /// </summary>
        [NotMapped]
        public virtual ICollection<CargaResultado> CaraAtras { get; set; }

        [NotMapped]
        public virtual ICollection<CargaResultado> CaraAdelante { get; set; }

        [NotMapped]
        public virtual ICollection<CargaResultado> CaraDerecha { get; set; }

        [NotMapped]
        public virtual ICollection<CargaResultado> CaraIzquierda { get; set; }

        [NotMapped]
        public virtual ICollection<CargaResultado> CaraAbajo { get; set; }

        [NotMapped]
        public virtual ICollection<CargaResultado> CaraArriba { get; set; }

        /// <summary>
        /// Per-face completion flags, kept in memory only like the lists above.
        /// </summary>
        [NotMapped]
        public bool CaraAtrasCompleta { get; set; }

        [NotMapped]
        public bool CaraAdelanteCompleta { get; set; }

        [NotMapped]
        public bool CaraDerechaCompleta { get; set; }

        [NotMapped]
        public bool CaraIzquierdaCompleta { get; set; }

        [NotMapped]
        public bool CaraAbajoCompleta { get; set; }

        [NotMapped]
        public bool CaraArribaCompleta { get; set; }

        /// <summary>
        /// Kept in memory only and set from outside; this class never computes it from the sizes.
        /// </summary>
        [NotMapped]
        public float Volumen { get; set; }



        public CargaResultado()
        {
            this.CaraAtras = new List<CargaResultado>();
            this.CaraAdelante = new List<CargaResultado>();
            this.CaraDerecha = new List<CargaResultado>();
            this.CaraIzquierda = new List<CargaResultado>();
            this.CaraAbajo = new List<CargaResultado>();
            this.CaraArriba = new List<CargaResultado>();
        }

        /// <summary>
        /// Each TieneLugar method returns the first entry of its face list, or null when that list
        /// is empty.
        /// </summary>
        public CargaResultado TieneLugarDerecha()
        {
            return this.CaraDerecha.FirstOrDefault();
        }

        public CargaResultado TieneLugarIzquierda()
        {
            return this.CaraIzquierda.FirstOrDefault();
        }

        public CargaResultado TieneLugarAdelante()
        {
            return this.CaraAdelante.FirstOrDefault();
        }

        public CargaResultado TieneLugarAtras()
        {
            return this.CaraAtras.FirstOrDefault();
        }

        public CargaResultado TieneLugarArriba()
        {
            return this.CaraArriba.FirstOrDefault();
        }

        public CargaResultado TieneLugarAbajo()
        {
            return this.CaraAbajo.FirstOrDefault();
        }

        /// <summary>
        /// Writes a position into the given load and returns that same object: y and z are kept,
        /// and x moves past this box's width plus one. For x=10 and Ancho=20, the far face is at 30
        /// and the new load starts at 31, so under Toca's inclusive bounds the two boxes do not
        /// touch. Only the given load's position changes; its own size is not read.
        /// </summary>
        public CargaResultado GetUbicacionDerecha(CargaResultado CargaResultado)
        {
            CargaResultado.y = this.y;
            // Ancho is turned into an int through its text form, so it must print as a plain
            // integer or int.Parse throws.
            CargaResultado.x = this.x + int.Parse(this.CargaContainer.Ancho.ToString()) + 1;
            CargaResultado.z = this.z;
            return CargaResultado;
        }

        /// <summary>
        /// Same rule along z: x and y are kept, and z moves past Largo plus one.
        /// </summary>
        public CargaResultado GetUbicacionAdelante(CargaResultado CargaResultado)
        {
            CargaResultado.y = this.y;
            CargaResultado.x = this.x;
            CargaResultado.z = this.z + int.Parse(this.CargaContainer.Largo.ToString()) + 1;

            return CargaResultado;
        }


        /// <summary>
        /// Same rule upward along y: the given load is stacked one unit above this box's top face
        /// at y + Alto.
        /// </summary>
        public CargaResultado GetUbicacionArriba(CargaResultado CargaResultado)
        {
            CargaResultado.y = this.y + int.Parse(this.CargaContainer.Alto.ToString()) + 1;
            CargaResultado.x = this.x;
            CargaResultado.z = this.z;

            return CargaResultado;
        }

        /// <summary>
        /// GetAristaInferior1 to 4 give the four bottom corners, with y unchanged. Corner 1 is the
        /// position itself, 2 adds Ancho to x, 3 adds Largo to z, and 4 adds both.
        /// </summary>
        public AristaCarga GetAristaInferior1()
        {
            return new AristaCarga()
            {
                x = this.x,
                y = this.y,
                z = this.z
            };
        }

        public AristaCarga GetAristaInferior2()
        {
            return new AristaCarga()
            {
                x = this.x + int.Parse(this.CargaContainer.Ancho.ToString()),
                y = this.y,
                z = this.z
            };
        }

        public AristaCarga GetAristaInferior3()
        {
            return new AristaCarga()
            {
                x = this.x,
                y = this.y,
                z = this.z + int.Parse(this.CargaContainer.Largo.ToString())
            };
        }

        public AristaCarga GetAristaInferior4()
        {
            return new AristaCarga()
            {
                x = this.x + int.Parse(this.CargaContainer.Ancho.ToString()),
                y = this.y,
                z = this.z + int.Parse(this.CargaContainer.Largo.ToString())
            };
        }

        /// <summary>
        /// GetAristaSuperior1 to 4 repeat the bottom corners at y + Alto, in the same order.
        /// </summary>
        public AristaCarga GetAristaSuperior1()
        {
            return new AristaCarga()
            {
                x = this.x,
                y = this.y + int.Parse(this.CargaContainer.Alto.ToString()),
                z = this.z
            };
        }

        public AristaCarga GetAristaSuperior2()
        {
            return new AristaCarga()
            {
                x = this.x + int.Parse(this.CargaContainer.Ancho.ToString()),
                y = this.y + int.Parse(this.CargaContainer.Alto.ToString()),
                z = this.z
            };
        }

        public AristaCarga GetAristaSuperior3()
        {
            return new AristaCarga()
            {
                x = this.x,
                y = this.y + int.Parse(this.CargaContainer.Alto.ToString()),
                z = this.z + int.Parse(this.CargaContainer.Largo.ToString())
            };
        }

        public AristaCarga GetAristaSuperior4()
        {
            return new AristaCarga()
            {
                x = this.x + int.Parse(this.CargaContainer.Ancho.ToString()),
                y = this.y + int.Parse(this.CargaContainer.Alto.ToString()),
                z = this.z + int.Parse(this.CargaContainer.Largo.ToString())
            };
        }

        /// <summary>
        /// Returns true as soon as any of the eight corners of either load lies inside or on the
        /// other. Both directions are checked because a small load can sit wholly inside a bigger
        /// one with none of the bigger one's corners inside it. Two loads laid crosswise can cut
        /// each other with no corner inside the other, so the last check compares their ranges on
        /// each axis, bounds inclusive as in Toca.
        /// </summary>
        public bool SeSuperponen(CargaResultado Carga)
        {
            // The checks have no side effects, so their order only decides which branch answers
            // first. Example: this at (0,0,0) and Carga at (10,0,0), both sized 10 on every axis.
            // This box's corner 2 at (10,0,0) lies on Carga's face, so boxes that merely share a
            // face already return true here.
            if (Toca(Carga, this.GetAristaInferior1()))
            {
                return true;
            }
            else if (Toca(Carga, this.GetAristaInferior2()))
            {
                return true;
            }
            else if (Toca(Carga, this.GetAristaInferior3()))
            {
                return true;
            }
            else if (Toca(Carga, this.GetAristaInferior4()))
            {
                return true;
            }
            else if (Toca(Carga, this.GetAristaSuperior1()))
            {
                return true;
            }
            else if (Toca(Carga, this.GetAristaSuperior2()))
            {
                return true;
            }
            else if (Toca(Carga, this.GetAristaSuperior3()))
            {
                return true;
            }
            else if (Toca(Carga, this.GetAristaSuperior4()))
            {
                return true;
            }
            else if (Toca(this, Carga.GetAristaInferior1()))
            {
                return true;
            }
            else if (Toca(this, Carga.GetAristaInferior2()))
            {
                return true;
            }
            else if (Toca(this, Carga.GetAristaInferior3()))
            {
                return true;
            }
            else if (Toca(this, Carga.GetAristaInferior4()))
            {
                return true;
            }
            else if (Toca(this, Carga.GetAristaSuperior1()))
            {
                return true;
            }
            else if (Toca(this, Carga.GetAristaSuperior2()))
            {
                return true;
            }
            else if (Toca(this, Carga.GetAristaSuperior3()))
            {
                return true;
            }
            else if (Toca(this, Carga.GetAristaSuperior4()))
            {
                return true;
            }
            else if (Carga.x <= this.x + this.CargaContainer.Ancho && this.x <= Carga.x + Carga.CargaContainer.Ancho &&
                Carga.y <= this.y + this.CargaContainer.Alto && this.y <= Carga.y + Carga.CargaContainer.Alto &&
                Carga.z <= this.z + this.CargaContainer.Largo && this.z <= Carga.z + Carga.CargaContainer.Largo)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True when the point lies within Carga's box on all three axes with both ends included,
        /// so a point on a face, edge or corner counts. Nothing of this instance is used, so any
        /// instance can test any pair. The sizes are added as they are, without the int.Parse step
        /// the corner methods use.
        /// </summary>
        public bool Toca(CargaResultado Carga, AristaCarga Arista)
        {
            if (Arista.x >= Carga.x && Arista.x <= (Carga.x + Carga.CargaContainer.Ancho) &&
                Arista.y >= Carga.y && Arista.y <= (Carga.y + Carga.CargaContainer.Alto) &&
                Arista.z >= Carga.z && Arista.z <= (Carga.z + Carga.CargaContainer.Largo))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// A bare point in the same axes as a load's position; it carries no size.
        /// </summary>
        public class AristaCarga
        {
            public int x { get; set; }//Ubicacion
            public int y { get; set; }//Ubicacion
            public int z { get; set; }//Ubicacion
        }
    }
}
