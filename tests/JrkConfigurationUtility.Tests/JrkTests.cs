/*
 * Checks the Jrk class against SimulatedJrk controllers. A value written through one Jrk must read
 * back through a second connection to the same controller. A value too large to store must throw
 * and leave the stored value unchanged, and calls must throw once the connection is gone.
 */
using System;
using Pololu.UsbWrapper;
using Xunit;

namespace Pololu.Jrk.Tests
{
    public class JrkTests
    {
        Jrk jrk;

        public JrkTests()
        {
            // xUnit builds this class once per test, so each test starts on freshly plugged-in
            // controllers.
            SimulatedJrk.devices = SimulatedJrk.plugIn();
            jrk = new Jrk(Jrk.getConnectedDevices()[1]);
        }

        [Fact]
        public void EveryFormParameterRoundTripsThroughTheDevice()
        {
            // Each parameter gets its own value, 100 + i (for example 102 for the third), so two
            // swapped parameters would read back wrong.
            for (int i = 0; i < MainWindow.formParameters.Length; i++)
                jrk.setJrkParameter(MainWindow.formParameters[i], (uint)(100 + i));
            // These four are then overwritten, and the expected-value expression below names the
            // same four.
            jrk.setJrkParameter(jrkParameter.FixedBaudRate, 115200);
            jrk.setJrkParameter(jrkParameter.EnabledErrors, 0xFFFF);
            jrk.setJrkParameter(jrkParameter.LatchedErrors, 0xFFFF);
            jrk.setJrkParameter(jrkParameter.SerialTimeoutDividedBy100, 65535);

            Jrk other = new Jrk(Jrk.getConnectedDevices()[1]);
            for (int i = 0; i < MainWindow.formParameters.Length; i++)
            {
                jrkParameter parameter = MainWindow.formParameters[i];
                uint expected = parameter == jrkParameter.FixedBaudRate ? 115200 : parameter == jrkParameter.EnabledErrors
                    || parameter == jrkParameter.LatchedErrors || parameter == jrkParameter.SerialTimeoutDividedBy100 ? 0xFFFF : (uint)(100 + i);
                Assert.Equal(expected, other.getJrkParameter(parameter));
            }
        }

        [Fact]
        public void AValueTheDeviceCannotStoreThrowsAndIsNotWritten()
        {
            Assert.Equal("The value 256 is out of range for the InputMode parameter.",
                Assert.Throws<Exception>(() => jrk.setJrkParameter(jrkParameter.InputMode, 256)).Message);
            Assert.Throws<Exception>(() => jrk.setJrkParameter(jrkParameter.FeedbackMaximum, 0x10000));
            Assert.Throws<Exception>(() => jrk.setJrkParameter(jrkParameter.FixedBaudRate, 0x1000000));
            // Both still read the values the freshly plugged-in controller holds.
            Assert.Equal(0u, jrk.getJrkParameter(jrkParameter.InputMode));
            Assert.Equal(4095u, jrk.getJrkParameter(jrkParameter.FeedbackMaximum));
        }

        [Fact]
        public void ADisconnectedDeviceThrows()
        {
            jrk.disconnect();
            Assert.Throws<Exception>(() => jrk.getVariables());

            // Starting the bootloader removes the controller from the list, leaving one, and its
            // open connection then throws.
            Jrk other = new Jrk(Jrk.getConnectedDevices()[0]);
            other.startBootloader();
            Assert.Single(Jrk.getConnectedDevices());
            Assert.Equal("The device is not connected.", Assert.Throws<Exception>(() => other.getJrkParameter(jrkParameter.InputMode)).Message);
        }
    }
}
