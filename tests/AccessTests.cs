/*
 * Checks Access mode rules: Mode can be reassigned freely until SUPERUSER is set, after which
 * further assignments are expected to have no effect. ForcedLogOutSuperuser is the way out,
 * returning to GUEST. Reset clears Device and Clave and drops to GUEST, except when in SUPERUSER.
 */
using IXTANIX;
using Xunit;
using static IXTANIX.Access.AccessMode;

public class AccessTests
{
    [Fact]
    public void ModeMovesUntilSuperuserLocksIt()
    {
        var access = new Access();
        access.Mode = ADMIN;
        access.Mode = USER;
        Assert.Equal(USER, access.Mode);
        access.Mode = GUEST;
        Assert.Equal(GUEST, access.Mode);
        access.Mode = SUPERUSER;
        // Once SUPERUSER is set, this assignment should be ignored.
        access.Mode = ADMIN;
        Assert.Equal(SUPERUSER, access.Mode);
    }

    [Fact]
    public void ForcedLogOutLeavesSuperuser()
    {
        var access = new Access();
        access.Mode = SUPERUSER;
        access.ForcedLogOutSuperuser();
        Assert.Equal(GUEST, access.Mode);
        // Mode is expected to accept changes again after the forced logout.
        access.Mode = ADMIN;
        Assert.Equal(ADMIN, access.Mode);
    }

    [Theory]
    [InlineData(ADMIN, GUEST)]
    [InlineData(SUPERUSER, SUPERUSER)]
    public void ResetClearsDeviceAndClave(Access.AccessMode before, Access.AccessMode after)
    {
        var access = new Access();
        access.Mode = before;
        access.Device = new() { IDEquipo = 1, AcabadoEquipo = 2, NumeroSerie = 3, VersionDatos = 4, VersionBase = 5, VersionLCD = 6 };
        access.Clave = "1234";
        access.Reset();
        Assert.Equal(after, access.Mode);
        // The default struct has all six fields at zero.
        Assert.Equal(default, access.Device);
        Assert.Equal("", access.Clave);
    }
}
