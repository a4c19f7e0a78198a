/*
 * Runs a sequence of Welrizo calls on the six command-line arguments and prints each result to the
 * console. It first encrypts and decrypts the text, then encodes and checks the password, then
 * sends one address to IpBlacklist five times. Last, it writes the SMTP port into the exe's config
 * file and sends one mail. Each step uses only its own arguments and values, so the steps are
 * independent apart from running in this order.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Configuration;
using Welrizo.Common.Cryptography;
using Welrizo.Common.Extensions;
using Welrizo.Common.Net;

namespace WelrizoExample
{
    /// <summary>
    /// Uses the Welrizo library: encrypts and decrypts a text, hashes and validates a password,
    /// sends an address through IpBlacklist, and sends a mail.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Any other argument count prints the usage line to standard error and exits with code
            // 2 before any work is done.
            if (args.Length != 6)
            {
                Console.Error.WriteLine("usage: WelrizoExample.exe TEXT PASSWORD IP_ADDRESS SMTP_HOST SMTP_PORT TO_ADDRESS");
                return 2;
            }
            string text = args[0], password = args[1], ipAddress = args[2], smtpHost = args[3], toAddress = args[5];
            // int.Parse throws a FormatException on a non-numeric port, which ends the program
            // before anything is printed.
            int smtpPort = int.Parse(args[4]);

            // A new random key is made on each run and kept only in memory, so these encrypted
            // bytes can be decrypted only within this run.
            byte[] key = CryptoHelper.GetRandomBytes(32);
            byte[] encrypted = CryptoHelper.EncryptToByteArrayAsUTF8(text, key);
            Console.WriteLine("Encrypted: " + encrypted.ToBase16());
            Console.WriteLine("Decrypted: " + CryptoHelper.DecryptFromByteArrayAsUTF8(encrypted, key));

            // The encoding and both validations pass the same count, 10000.
            byte[] passwordField = CryptoHelper.EncodePasswordToByteArray(password, 10000);
            Console.WriteLine("Password field: " + passwordField.ToBase16().Substring(0, 32) + "... (" + passwordField.Length + " bytes)");
            Console.WriteLine("Password valid: " + CryptoHelper.ValidatePasswordFromByteArray(passwordField, password, 10000));
            // Appending "!" gives a different password to check against the same stored field.
            Console.WriteLine("Other password valid: " + CryptoHelper.ValidatePasswordFromByteArray(passwordField, password + "!", 10000));

            var blacklist = new IpBlacklist(3, 60, 60);
            for (int hit = 1; hit <= 5; hit++)
            {
                // The same address is checked on every one of the five passes, so the output shows
                // how IpBlacklist answers repeated hits.
                Console.WriteLine("Hit " + hit + " from " + ipAddress + ": " + (blacklist.ValidateIpAddress(ipAddress) ? "allowed" : "locked out"));
            }

            // SendMail takes the host; the port comes from the mail settings of the config file.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var smtp = (SmtpSection)config.GetSection("system.net/mailSettings/smtp");
            smtp.Network.Port = smtpPort;
            // Save writes the new port to the config file on disk.
            config.Save();
            // Refreshing after the save makes the next read of this section reload it from disk
            // instead of the cached copy, so SendMail reads the new port.
            ConfigurationManager.RefreshSection("system.net/mailSettings/smtp");
            // The dictionary pairs the [NAME] token, which appears in both the subject and the
            // body, with the recipient address.
            SendMail.Send(smtpHost, "example@welrizo.example", "Welrizo Example", toAddress, toAddress, "Hello [NAME]",
                "Hello [NAME], this mail was sent by the Welrizo example.", new Dictionary<string, string> { { "[NAME]", toAddress } });
            Console.WriteLine("Mail sent to " + toAddress + " through " + smtpHost + ":" + smtpPort);
            return 0;
        }
    }
}
