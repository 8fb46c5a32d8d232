using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using _BackInfoSect;
using _BackInfoSectSyncro400Fi;
using _SectConfMain;
using _TeclaConfIbTdLight;

/// <summary>
/// The dealer settings dialog, driven as a user would: tile handlers called by reflection, every
/// modal answered with Modal.Run. Each test starts from factory settings saved in the registry.
/// </summary>
public class ReventaTests
{
    static Reventa Open(BackInfoSect.FirmwareModulePulve firmware = BackInfoSect.FirmwareModulePulve.Pulve400)
    {
        BackInfoSect.ValoresFabrica();
        BackInfoSect.SaveToRegistry();
        BackInfoSectSyncro400Fi block = new BackInfoSectSyncro400Fi();
        block.ValoresFabrica();
        block.SaveToRegistry();
        return new Reventa("1.0", false, false, firmware);
    }

    [Fact]
    public void Smoke()
    {
        using (Reventa form = Open()) { form.Show(); Application.DoEvents(); Assert.EndsWith("1/3", form.Text); }
    }
}
