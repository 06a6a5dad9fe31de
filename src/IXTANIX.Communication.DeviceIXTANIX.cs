namespace IXTANIX.Communication
{
    public class DeviceIXTANIX
    {
        /// <summary>
        /// Identificador del equipo conectado y versiones del mismo
        /// </summary>
        public struct ConnectedDeviceID
        {
            public int IDEquipo;
            public int AcabadoEquipo;
            public int NumeroSerie;
            public int VersionDatos;
            public int VersionBase;
            public int VersionLCD;
        }
    }
}
