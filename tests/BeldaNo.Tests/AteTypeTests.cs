/*
 * Checks that AteType lists four calibration commands, factory and user for MBX and CYP2, with
 * command byte 0x03 for factory, 0x01 for user, and one argument each.
 */
using System.Linq;
using AteHelper;
using Xunit;

namespace BeldaNo.Tests
{
    public class AteTypeTests
    {
        [Fact]
        public void ListsTheCalibrationCommandsByName()
        {
            var commands = AteType.GetListOfAteCmds();
            Assert.Equal(new[] { "MBX Factory Calibration", "MBX User Calibration", "CYP2 Factory Calibration", "CYP2 User Calibration" },
                commands.Select(c => c.ToString()));
            Assert.Equal(new byte[] { 0x03, 0x01, 0x03, 0x01 }, commands.Select(c => c.GetCmd()));
            Assert.All(commands, c => Assert.Equal(1u, c.GetCmdNumOfArgs()));
        }
    }
}
