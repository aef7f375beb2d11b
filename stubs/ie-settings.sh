#!/bin/sh
# Stand-in for the Windows registry's browser (IE) LAN settings. On Windows these keys always
# exist; Mono's per-user registry (~/.mono/registry) starts empty, so IESetting.ReadIE11Options
# finds no key. This writes the two values it reads, through Mono's own registry:
#   HKCU\Software\Microsoft\Windows\CurrentVersion\Internet Settings  AutoConfigURL (string)
#   ...\Internet Settings\Connections  DefaultConnectionSettings (binary; byte 8 holds the flags
#   8 auto-detect, 4 automatic configuration script, 2 proxy server)
# Usage: stubs/ie-settings.sh AUTO_DETECT(on|off) SCRIPT_ADDRESS("" for none) PROXY(on|off)
set -e
IE_DETECT="${1:-off}" IE_SCRIPT="${2:-}" IE_PROXY="${3:-off}" csharp -e '
var strKey = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";
var strScript = Environment.GetEnvironmentVariable("IE_SCRIPT");
byte b = 0;
if (Environment.GetEnvironmentVariable("IE_DETECT") == "on") b |= 8;
if (strScript != "") b |= 4;
if (Environment.GetEnvironmentVariable("IE_PROXY") == "on") b |= 2;
var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(strKey);
if (strScript != "") key.SetValue("AutoConfigURL", strScript); else key.DeleteValue("AutoConfigURL", false);
key.Close();
key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(strKey + @"\Connections");
key.SetValue("DefaultConnectionSettings", new byte[] { 0x46, 0, 0, 0, 0, 0, 0, 0, b, 0, 0, 0 }, Microsoft.Win32.RegistryValueKind.Binary);
key.Close();
print("IE settings written: flags " + b + ", script \"" + strScript + "\"");
'
