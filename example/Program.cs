using System;
using System.Security;
using PelteLin.Utils;

var secret = new SecureString();
foreach (char c in args[0])
    secret.AppendChar(c);
char[] chars = SecureStringUtils.SecureStringToCharArray(secret);
Console.WriteLine(chars);
// The caller owns the array and clears it after use.
Array.Clear(chars);
Console.WriteLine($"SupressCookiePersist: {WinInetHelper.SupressCookiePersist()}");
Console.WriteLine($"EndBrowserSession: {WinInetHelper.EndBrowserSession()}");
