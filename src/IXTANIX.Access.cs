/*
 * Holds a session's access level, the connected device's identity and version numbers, and the
 * applied key. The constructor and Reset zero the device fields, empty the key and request GUEST
 * through the Mode setter. That setter ignores every write once the level is SUPERUSER, so
 * ForcedLogOutSuperuser is the only shown way back down.
 */
using IXTANIX.Communication;

namespace IXTANIX
{
    public class Access
    {
        public enum AccessMode
        {
            GUEST,
            USER,
            ADMIN,
            SUPERUSER,
        }
        /// <summary>
        /// Nivel de acceso actual
        /// </summary>
        public AccessMode Mode
        {
            get
            {
                return accMode;
            }
            set
            {
                // Any level other than SUPERUSER can be overwritten, including promotion to
                // SUPERUSER itself; after that the level is locked.
                if (accMode != AccessMode.SUPERUSER) // NONSTANDARD LOGIN
                {
                    accMode = value;
                }
            }
        }
        private AccessMode accMode;
        /// <summary>
        /// Identificador del equipo y versiones del mismo
        /// </summary>
        public DeviceIXTANIX.ConnectedDeviceID Device;
        /// <summary>
        /// contraseña aplicada
        /// </summary>
        public string Clave;
        /// <summary>
        /// Constructor
        /// </summary>
        public Access()
        {
            Mode = AccessMode.GUEST;
            Device.IDEquipo = 0;
            Device.AcabadoEquipo = 0;
            Device.NumeroSerie = 0;
            Device.VersionDatos = 0;
            Device.VersionBase = 0;
            Device.VersionLCD = 0;
            Clave = "";

        }
        /// <summary>
        /// Recupera los estados por defecto
        /// </summary>
        public void Reset()
        {
            // Passes through the setter, so a SUPERUSER level survives Reset while the device
            // fields and key are still cleared.
            Mode = AccessMode.GUEST;
            Device.IDEquipo = 0;
            Device.AcabadoEquipo = 0;
            Device.NumeroSerie = 0;
            Device.VersionDatos = 0;
            Device.VersionBase = 0;
            Device.VersionLCD = 0;
            Clave = "";
        }
        public void ForcedLogOutSuperuser()
        {
            // Writes the backing field directly to bypass the setter's SUPERUSER lock.
            accMode = AccessMode.GUEST;
        }
    }
}
