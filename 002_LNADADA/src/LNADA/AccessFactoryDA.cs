/*
 * Hands out one shared instance of each Access data-access class. Each instance is created on the
 * first request and then kept in a static field, so later calls return the same object.
 */
using LNADA.DA.Access;

namespace LNADA
{
    public class AccessFactoryDA
    {
        /// <summary>
        /// Filled on the first getExcepcionesObservacionSintia call. That constructor copies the
        /// connection string, so the cached instance keeps the string read at that moment even if
        /// the setting changes later.
        /// </summary>
        private static ExcepcionesObservacionSintiaDA _ExcepcionesObservacionSintia = null;
        public static ExcepcionesObservacionSintiaDA getExcepcionesObservacionSintia()
        {
            if (_ExcepcionesObservacionSintia == null)
            {
                _ExcepcionesObservacionSintia = new ExcepcionesObservacionSintiaDA();
            }
            return _ExcepcionesObservacionSintia;
        }

        private static SYDELIAPosicionesRes5DA _SYDELIAPosicionesRes5 = null;
        public static SYDELIAPosicionesRes5DA getSYDELIAPosicionesRes5()
        {
            if (_SYDELIAPosicionesRes5 == null)
            {
                _SYDELIAPosicionesRes5 = new SYDELIAPosicionesRes5DA();
            }
            return _SYDELIAPosicionesRes5;
        }

        private static SYDELIACatarticulosDA _SYDELIACatarticulos = null;
        public static SYDELIACatarticulosDA getSYDELIACatarticulos()
        {
            if (_SYDELIACatarticulos == null)
            {
                _SYDELIACatarticulos = new SYDELIACatarticulosDA();
            }
            return _SYDELIACatarticulos;
        }

        private static LNAPIFechaDeDatosDA _LNAPIFechaDeDatos = null;
        public static LNAPIFechaDeDatosDA getLNAPIFechaDeDatos()
        {
            if (_LNAPIFechaDeDatos == null)
            {
                _LNAPIFechaDeDatos = new LNAPIFechaDeDatosDA();
            }
            return _LNAPIFechaDeDatos;
        }

        /// <summary>
        /// Built the same way. DJCPDA.insertar_NCM_DJCP reads the connection string again on each
        /// call, while the other DJCPDA methods keep the copy made when this instance was created.
        /// </summary>
        private static DJCPDA _DJCP = null;
        public static DJCPDA getDJCP()
        {
            if (_DJCP == null)
            {
                _DJCP = new DJCPDA();
            }
            return _DJCP;
        }

        private static NCM_DUMPINGDA _NCM_DUMPING = null;
        public static NCM_DUMPINGDA getNCM_DUMPING()
        {
            if (_NCM_DUMPING == null)
            {
                _NCM_DUMPING = new NCM_DUMPINGDA();
            }
            return _NCM_DUMPING;
        }

    }
}
