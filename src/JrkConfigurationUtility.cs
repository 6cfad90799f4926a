using System.Windows.Forms;
using FirmwareUpgrade;
using Pololu.Jrk;
using Pololu.UsbWrapper;
using Microsoft.Win32;
using System.Security.AccessControl;

namespace Pololu.Jrk
{
}
