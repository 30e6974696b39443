using System;
using System.Web;

namespace Alpha.Clasifica.Modelo.Models
{
    //Clase que representa el Sufijo Estadistico que en algunos rubros aparece despues de la posicion
    public class SufijoNCM
    {
        public SufijoNCM()
        {
        }
        
        public int ID { get; set; }

        //Posicion de la que el sufijo es componente
        public String Posicion { get; set; }

        //Sufijo
        public String Sufijo { get; set; }

        //Descripcion del Sufijo
        public String Texto { get; set; }

        /*
         * Retorna el texto para ser escrito en la linea de un Archivo Plano de las posiciones de la TNCM
         */
        public String GetLineaArchivoTransferencia()
        {
            String Linea = "";

            // 9999.99.99.00 XXX                  Texto
            for (int index = 0; index < 14; index++)
            {
                if (Posicion.Length > index)
                {
                    Linea += Posicion.Substring(index, 1);
                }
                else
                {
                    if (index == 4 || index == 7 || index == 10)
                    {
                        Linea += ".";
                    }
                    else
                    {
                        Linea += " ";
                    }
                }
            }
            // The suffix is padded to 17 characters, so Texto always starts at column 31. A suffix
            // longer than 17 characters makes PadLeft throw, and a null Sufijo or Posicion throws
            // too.
            Linea += this.Sufijo + "".PadLeft(17 - this.Sufijo.Length, ' ') + Texto;
            return Linea;
        }
    }
}
