/*
 * Prints, for each decimal or 0x-prefixed hex argument, the member that number names in each of
 * three firmware-upload enums.
 */
using System;
using System.Globalization;

namespace Ixdalin.Omneo.FirmwareUploadTool.Upload.OMS.Example
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            foreach (string arg in args)
            {
                // The prefix is stripped because NumberStyles.HexNumber takes only digits, so
                // "0x44" parses as 68.
                long number = arg.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                    ? long.Parse(arg.Substring(2), NumberStyles.HexNumber)
                    : long.Parse(arg);
                Console.WriteLine($"{arg}: mode {Name(typeof(OMSDeviceMode), number)}, " +
                    $"state {Name(typeof(OMSOCAFirmwareManagerState), number)}, " +
                    $"component {Name(typeof(ExtendedOcpComponent), number)}");
            }
        }

        // The member the number names, or undefined where none does or it does not fit the enum's type.
        private static string Name(Type type, long number)
        {
            try
            {
                // Enum.GetName needs a value of the underlying type, so a number outside that
                // type's range throws OverflowException here.
                object value = Convert.ChangeType(number, Enum.GetUnderlyingType(type));
                return Enum.GetName(type, value) ?? "undefined";
            }
            catch (OverflowException)
            {
                return "undefined";
            }
        }
    }
}
