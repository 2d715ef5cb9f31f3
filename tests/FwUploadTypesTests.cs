/*
 * Checks that raw numbers map to the expected members of three enums, so renumbering or reordering
 * a member fails a test.
 */
using System;
using Xunit;

namespace Ixdalin.Omneo.FirmwareUploadTool.Upload.OMS.Tests
{
    public class FwUploadTypesTests
    {
        [Fact]
        public void DeviceModeByteReadsInDeclarationOrder()
        {
            // Device mode numbers 0 to 2 each name a member and 3 names none, which bounds the
            // valid range.
            Assert.Equal(OMSDeviceMode.OMS_BOOTLOADER_MODE, (OMSDeviceMode)0);
            Assert.Equal(OMSDeviceMode.OMS_APPLICATION_MODE, (OMSDeviceMode)1);
            Assert.Equal(OMSDeviceMode.OMS_ERROR_MODE, (OMSDeviceMode)2);
            Assert.False(Enum.IsDefined((OMSDeviceMode)3));
        }

        [Fact]
        public void ExtendedOcpComponentIdNamesComponent()
        {
            // Component numbers need not be consecutive: these two are 24 and 301.
            Assert.Equal(ExtendedOcpComponent.OMSBootloader, (ExtendedOcpComponent)24);
            Assert.Equal(ExtendedOcpComponent.OMSClient, (ExtendedOcpComponent)301);
        }

        [Fact]
        public void FirmwareManagerStateByteNamesState()
        {
            // States run from 0x40 to 0x45 in steps of one, and Maximum sits apart at 0xff. 0x46,
            // just past Operational, names no member.
            Assert.Equal(OMSOCAFirmwareManagerState.Updating, (OMSOCAFirmwareManagerState)0x40);
            Assert.Equal(OMSOCAFirmwareManagerState.Error, (OMSOCAFirmwareManagerState)0x41);
            Assert.Equal(OMSOCAFirmwareManagerState.Reset, (OMSOCAFirmwareManagerState)0x42);
            Assert.Equal(OMSOCAFirmwareManagerState.Ready, (OMSOCAFirmwareManagerState)0x43);
            Assert.Equal(OMSOCAFirmwareManagerState.Received, (OMSOCAFirmwareManagerState)0x44);
            Assert.Equal(OMSOCAFirmwareManagerState.Operational, (OMSOCAFirmwareManagerState)0x45);
            Assert.Equal(OMSOCAFirmwareManagerState.Maximum, (OMSOCAFirmwareManagerState)0xff);
            Assert.False(Enum.IsDefined((OMSOCAFirmwareManagerState)0x46));
        }
    }
}
