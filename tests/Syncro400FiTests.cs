/*
 * Round-trips BackInfoSectSyncro400Fi settings through the registry. Values are saved with
 * SaveToRegistry, then read into a fresh instance or the same one with GetInfoFromRegistry or
 * GetInfoFromRegistryNoMsn. All tests use the same registry storage, which the missing-key test
 * deletes and then expects recreated. ValoresFabrica is called before saving so each test starts
 * from factory values.
 */
using Microsoft.Win32;
using Xunit;
using _BackInfoSectSyncro400Fi;

public class Syncro400FiTests
{
    [Fact]
    public void SavedValuesLoadBack()
    {
        BackInfoSectSyncro400Fi info = new BackInfoSectSyncro400Fi();
        info.ValoresFabrica();
        info.PitKPropor = 1234;
        info.AnchoLaborSect3 = 777;
        info.SectionsModeWork1 = _SectClassAux.SectionsModeWork.ForcePWMAct;
        info.cTimeSectionToChange = 2;
        info.TimeForFlowZero = 0;
        info.SaveToRegistry();
        BackInfoSectSyncro400Fi loaded = new BackInfoSectSyncro400Fi();
        loaded.GetInfoFromRegistry();
        Assert.Equal(1234, loaded.PitKPropor);
        Assert.Equal(777, loaded.AnchoLaborSect3);
        Assert.Equal(_SectClassAux.SectionsModeWork.ForcePWMAct, loaded.SectionsModeWork1);
        // Saved as 2 and 0, these two come back as 60 and 5, and NewPositionSections15 reads 15
        // without being set here.
        Assert.Equal(60, loaded.cTimeSectionToChange);
        Assert.Equal(5, loaded.TimeForFlowZero);
        Assert.Equal(15, loaded.NewPositionSections15);
    }

    [Fact]
    public void MissingKeyLoadsFactoryValuesSavesThemAndTellsSo()
    {
        // false: no exception if the subkey is already absent.
        Registry.Users.DeleteSubKeyTree("-1292180493", false);
        BackInfoSectSyncro400Fi info = new BackInfoSectSyncro400Fi();
        // Modal.Yes answers the message shown while loading; Seen records each message as text.
        Modal modal = Modal.Run(() => info.GetInfoFromRegistry(), Modal.Yes);
        Assert.Equal("CMensajeOK|-1292179787|-1292179797", Assert.Single(modal.Seen));
        Assert.Equal(5000, info.PitKPropor);
        Assert.NotNull(Registry.Users.OpenSubKey("-1292180493"));
    }

    [Fact]
    public void FactoryValuesFrom600OverrideTheBase()
    {
        BackInfoSectSyncro400Fi info = new BackInfoSectSyncro400Fi();
        info.AnchoLaborSect0 = 99;
        // Below 600 the base factory values apply, and AnchoLaborSect0, set beforehand, keeps 99.
        info.ValoresFabrica(599);
        Assert.Equal(5000, info.PitKPropor);
        Assert.Equal(40, info.MasterGateTimer);
        Assert.Equal(99, info.AnchoLaborSect0);
        info.ValoresFabrica(600);
        Assert.Equal(1000, info.PitKPropor);
        Assert.Equal(20, info.MasterGateTimer);
        Assert.Equal(11, info.cMasterAddrValvule);
        Assert.Equal(1000, info.AnchoLabor);
    }

    [Fact]
    public void LoadingWithoutMessageKeepsGateTimerAndFlowZeroTime()
    {
        BackInfoSectSyncro400Fi info = new BackInfoSectSyncro400Fi();
        info.ValoresFabrica();
        info.SaveToRegistry();
        info.MasterGateTimer = 7;
        info.TimeForFlowZero = 0;
        info.PitKPropor = 1;
        // Unlike GetInfoFromRegistry, this load keeps the in-memory MasterGateTimer and
        // TimeForFlowZero, while PitKPropor returns to the saved 5000.
        info.GetInfoFromRegistryNoMsn();
        Assert.Equal(7, info.MasterGateTimer);
        Assert.Equal(0, info.TimeForFlowZero);
        Assert.Equal(5000, info.PitKPropor);
    }
}
