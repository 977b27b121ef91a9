using Crestron.SimplSharp;
using WelnoVan;
using Xunit;

namespace Tests
{
    public class ChargerTests
    {
        [Fact]
        public void RepliesOnTheChargerPublisherReachTheModuleOfTheirAddressOnly()
        {
            Example.Host host = Rig.Host;
            host.Command("FENLANIXCHG4N_2_02_00 SUBSCRIBE 1");
            FenlanixClass.PublisherList[1].RaiseEvent("{\"device\":{\"name\":\"Bay charger\"}}", IPAddress.Parse(Rig.Charger));
            FenlanixClass.PublisherList[1].RaiseEvent("{\"device\":{\"name\":\"Other\"}}", IPAddress.Parse("127.0.0.99"));
            Assert.Equal("Bay charger", host.Get("FENLANIXCHG4N_2_02_00", "DEVICE_NAME"));
        }
    }
}
