/*
 * Exercises the shared helper library that the program links: AES and its length, IV and
 * ciphertext packing, PBKDF2 derivation and the stored password field, hashes and HMACs, RSA with
 * certificate files, random generators, the per-address hit counter, mail sending, XML
 * serialization, assorted conversions, OS version checks, and registry items with checked list box
 * helpers. Each test stands alone on fixed inputs. The mail test needs an SMTP server writing into
 * the maildir named by SMTP_MAILDIR. The RSA test reads test.cer and test.pfx from a Data folder
 * beside the test assembly, and the registry test empties the test registry through
 * TestRegistry.Reset first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Welrizo.Common.Cryptography;
using Welrizo.Common.Extensions;
using Welrizo.Common.Net;
using Welrizo.Common.Serialization;
using Welrizo.Common.Utils;
using Welrizo.Common.Win32;
using Welrizo.WinForms.Extensions;
using Welrizo.WinForms.Utils;
using Xunit;

namespace IISCrypto.Tests
{
    public class WelrizoCommonTests
    {
        /// <summary>
        /// Fixed 32-byte key (bytes 1 to 32, a 256-bit AES key) and 16-byte IV (bytes 100 to 115,
        /// one AES block), so byte and stream encryption can be compared output for output.
        /// </summary>
        private static readonly byte[] Key = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray();
        private static readonly byte[] IV = Enumerable.Range(100, 16).Select(i => (byte)i).ToArray();

        private static byte[] Hex(string hex)
        {
            // Reads each pair of hex digits as one byte, so "0c60" gives 0x0C, 0x60; an odd
            // trailing digit is dropped because Length / 2 rounds down.
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
        }

        [Fact]
        public void Aes_RoundTripsBytesAndStreams_AndCryptoHelperWritesLengthIvCiphertext()
        {
            // The ciphertext is padded out to whole 16-byte blocks, so these 20 plaintext bytes
            // come back as two blocks, 32 bytes.
            byte[] plain = Encoding.UTF8.GetBytes("twenty bytes of text");
            byte[] cipher = AesCryptography.Encrypt(plain, IV, Key);
            Assert.Equal(32, cipher.Length);
            Assert.Equal(plain, AesCryptography.Decrypt(cipher, IV, Key));

            // With the same key and IV, the stream overloads must give exactly the bytes of the
            // array overloads.
            var encrypted = new MemoryStream();
            AesCryptography.Encrypt(new MemoryStream(plain), encrypted, IV, Key);
            Assert.Equal(cipher, encrypted.ToArray());
            var decrypted = new MemoryStream();
            AesCryptography.Decrypt(new MemoryStream(cipher), decrypted, IV, Key);
            Assert.Equal(plain, decrypted.ToArray());

            // Packed layout is a 4-byte length of the ciphertext (in BitConverter's machine byte
            // order), then the 16-byte IV, then the ciphertext from offset 20; eleven bytes of
            // text pad to 16, so the pack is 36 bytes and its length field reads 16.
            byte[] packed = CryptoHelper.EncryptToByteArrayAsUTF8("secret text", Key);
            int length = BitConverter.ToInt32(packed, 0);
            Assert.Equal(packed.Length - 4 - 16, length);
            byte[] iv = packed.Skip(4).Take(16).ToArray();
            Assert.Equal(AesCryptography.Encrypt(Encoding.UTF8.GetBytes("secret text"), iv, Key), packed.Skip(20).ToArray());
            Assert.Equal("secret text", CryptoHelper.DecryptFromByteArrayAsUTF8(packed, Key));
            // A second pack of the same text differs, which shows that each call picks a fresh IV.
            Assert.NotEqual(packed, CryptoHelper.EncryptToByteArrayAsUTF8("secret text", Key));

            byte[] otherKey = Enumerable.Reverse(Key).ToArray();
            // The reversed key must not decrypt; any CryptographicException subtype is accepted.
            Assert.ThrowsAny<CryptographicException>(() => CryptoHelper.DecryptFromByteArray(packed, otherKey));
        }

        [Fact]
        public void Pbkdf2_MatchesPublishedVectors_AndPasswordFieldValidates()
        {
            // Fixed expected outputs for HMAC-SHA1 at 1 and 4096 iterations and HMAC-SHA256 at 1
            // iteration, over the same password and salt.
            Assert.Equal(Hex("0c0420aeb2698345cf5eac70bf2d83c965ad8ee6"), DeriveBytesCryptography.GetBytesSHA1("password", Encoding.ASCII.GetBytes("salt"), 1, 20));
            Assert.Equal(Hex("4b26e5f19ecd8cad1b1bff6b7839d8b12183b633"), new HMACSHA1DeriveBytes("password", Encoding.ASCII.GetBytes("salt"), 4096).GetBytes(20));
            Assert.Equal(Hex("1205e6fc161dddfb14f8287977a37bcd63783cab6d92f937beb974ae29ac28af"), DeriveBytesCryptography.GetBytesSHA256("password", Encoding.ASCII.GetBytes("salt"), 1, 32));
            // More than one block, against the framework's own PBKDF2 (HMAC-SHA1).
            byte[] salt = Encoding.ASCII.GetBytes("saltSALTsaltSALT");
            // 45 bytes takes three 20-byte SHA-1 blocks (20 + 20 + 5), so block chaining and
            // truncation of the last block are checked against Rfc2898DeriveBytes, whose default
            // hash is HMAC-SHA1.
            Assert.Equal(new Rfc2898DeriveBytes("pass", salt, 7).GetBytes(45), new HMACSHA1DeriveBytes("pass", salt, 7).GetBytes(45));
            Assert.Equal(48, new HMACSHA384DeriveBytes("pass", salt, 2).GetBytes(48).Length);
            // A negative byte count is rejected, and a null password array is rejected as early as
            // the constructor.
            Assert.Throws<ArgumentOutOfRangeException>(() => new HMACSHA512DeriveBytes("pass", salt, 1).GetBytes(-1));
            Assert.Throws<ArgumentNullException>(() => new HMACSHA256DeriveBytes((byte[])null, salt, 1));

            byte[] field = CryptoHelper.EncodePasswordToByteArray("correct horse", 10);
            // The encoded password field is always 128 bytes here; validation needs the same
            // iteration count (11 against 10 fails) and the exact length (127 bytes fails).
            Assert.Equal(128, field.Length);
            Assert.True(CryptoHelper.ValidatePasswordFromByteArray(field, "correct horse", 10));
            Assert.False(CryptoHelper.ValidatePasswordFromByteArray(field, "wrong horse", 10));
            Assert.False(CryptoHelper.ValidatePasswordFromByteArray(field, "correct horse", 11));
            Assert.False(CryptoHelper.ValidatePasswordFromByteArray(field.Take(127).ToArray(), "correct horse", 10));
            // Two encodings of one password differ within their first 80 bytes, so the field holds
            // per-call random data there.
            Assert.NotEqual(field.Take(80), CryptoHelper.EncodePasswordToByteArray("correct horse", 10).Take(80));
        }

        [Fact]
        public void Hashes_AndHmacs_MatchPublishedVectors()
        {
            byte[] abc = Encoding.ASCII.GetBytes("abc");
            // ToBase16 writes uppercase hex; the SHA-512 results are checked only by their first
            // eight bytes.
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", HashCryptography.ComputeMD5(abc).ToBase16());
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", HashCryptography.ComputeSHA1(abc).ToBase16());
            Assert.Equal("BA7816BF8F01CFEA414140DE5DAE2223B00361A396177A9CB410FF61F20015AD", HashCryptography.ComputeSHA256(abc).ToBase16());
            Assert.StartsWith("DDAF35A193617ABA", HashCryptography.ComputeSHA512(abc).ToBase16());
            byte[] jefe = Encoding.ASCII.GetBytes("Jefe");
            byte[] data = Encoding.ASCII.GetBytes("what do ya want for nothing?");
            Assert.Equal("5BDCC146BF60754E6A042426089575C75A003F089D2739839DEC58B964EC3843", HashCryptography.ComputeHMACSHA256(data, jefe).ToBase16());
            Assert.StartsWith("164B7A7BFCF819E2", HashCryptography.ComputeHMACSHA512(data, jefe).ToBase16());
        }

        [Fact]
        public void Rsa_EncryptsWithCertificate_AndDecryptsWithPasswordProtectedPfx()
        {
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            byte[] message = Encoding.UTF8.GetBytes("for the private key only");
            byte[] encrypted = RSACryptography.Encrypt(message, File.ReadAllBytes(Path.Combine(data, "test.cer")));
            // RSA ciphertext is as long as the key modulus, so 256 bytes means the test
            // certificate holds a 2048-bit key.
            Assert.Equal(256, encrypted.Length);
            Assert.Equal(message, RSACryptography.Decrypt(encrypted, File.ReadAllBytes(Path.Combine(data, "test.pfx")), "test"));
            // The wrong PFX password fails while the certificate is opened and surfaces as a
            // CryptographicException.
            Assert.ThrowsAny<CryptographicException>(() => RSACryptography.Decrypt(encrypted, File.ReadAllBytes(Path.Combine(data, "test.pfx")), "wrong"));
        }

        [Fact]
        public void Random_StringsNumbersTokensAndBytes_UseTheirAlphabetsAndLengths()
        {
            // Digits only for numbers; ASCII letters and digits only for tokens and passwords.
            string number = CryptoHelper.GetRandomNumber(40);
            Assert.Equal(40, number.Length);
            Assert.True(number.All(char.IsDigit));
            string token = CryptoHelper.GetRandomToken(64);
            Assert.True(token.Length == 64 && token.All(c => c < 128 && char.IsLetterOrDigit(c)));
            Assert.True(CryptoHelper.GetRandomPassword(12).All(char.IsLetterOrDigit));
            // A one-character alphabet makes the output predictable, so the requested length can
            // be checked exactly.
            Assert.Equal("aaaa", RandomCryptography.GetRandomString("a", 4));
            Assert.Equal(16, CryptoHelper.GetRandomBytes(16).Length);
            // Two 16-byte draws collide only with chance 2 to the power -128, so inequality is a
            // safe check.
            Assert.NotEqual(CryptoHelper.GetRandomBytes(16), CryptoHelper.GetRandomBytes(16));
        }

        [Fact]
        public void IpBlacklist_CountsHits_LocksOut_AndReleases()
        {
            // Limit of three hits: the first three are allowed, the fourth and later are refused,
            // and another address keeps its own count.
            var blacklist = new IpBlacklist(3, 3600, 3600);
            Assert.True(blacklist.ValidateIpAddress("192.0.2.1"));
            Assert.True(blacklist.ValidateIpAddress("192.0.2.1"));
            Assert.True(blacklist.ValidateIpAddress("192.0.2.1"));
            Assert.False(blacklist.ValidateIpAddress("192.0.2.1"));
            Assert.False(blacklist.ValidateIpAddress("192.0.2.1"));
            Assert.True(blacklist.ValidateIpAddress("192.0.2.2"));

            // With no lock time, the next hit after the lock-out releases the address.
            var released = new IpBlacklist(1, 0, 3600);
            // The pattern repeats: allowed, locked, released, locked again, since each release
            // starts a fresh count of one.
            Assert.True(released.ValidateIpAddress("192.0.2.3"));
            Assert.False(released.ValidateIpAddress("192.0.2.3"));
            Assert.True(released.ValidateIpAddress("192.0.2.3"));
            Assert.False(released.ValidateIpAddress("192.0.2.3"));

            // With no reset time, every hit starts a new count.
            var reset = new IpBlacklist(1, 3600, 0);
            // Both hits pass under a limit of one because the count restarts before it can exceed
            // the limit.
            Assert.True(reset.ValidateIpAddress("192.0.2.4"));
            Assert.True(reset.ValidateIpAddress("192.0.2.4"));
        }

        [Fact]
        public void SendMail_ReplacesVariables_AndDeliversToTheSmtpServer()
        {
            string maildir = Environment.GetEnvironmentVariable("SMTP_MAILDIR");
            Assert.False(string.IsNullOrEmpty(maildir), "run the tests with the README's test command, which starts the SMTP server");
            // Format "N" gives 32 hex digits with no hyphens; the marker puts a unique subject on
            // this mail among any others in the maildir.
            string marker = Guid.NewGuid().ToString("N");
            var variables = new Dictionary<string, string> { { "[NAME]", "Ada" }, { "[CODE]", marker } };
            SendMail.Send("127.0.0.1", "from@example.com", "Sender", "to@example.com", "Ada Receiver", "Code [CODE]", "Hello [NAME], your code is [CODE].", variables);

            // Single fails if the server stored no matching mail or more than one.
            string mail = Directory.GetFiles(Path.Combine(maildir, "new")).Select(File.ReadAllText).Single(m => m.Contains("Code " + marker));
            Assert.Contains("To: \"Ada Receiver\" <to@example.com>", mail);
            // Headers end at the first blank line; the body after it is base64 of the UTF-8 text
            // with both variables replaced.
            string body = mail.Substring(mail.IndexOf("\n\n", StringComparison.Ordinal) + 2);
            Assert.Equal("Hello Ada, your code is " + marker + ".", Encoding.UTF8.GetString(Convert.FromBase64String(body.Trim())));
            // A null variable dictionary leaves the text unchanged.
            Assert.Equal("[NAME]", SendMail.ReplaceMessageVariables("[NAME]", null));
        }

        /// <summary>
        /// XmlSerializer needs a public type with a parameterless constructor and public settable
        /// properties.
        /// </summary>
        public class Item
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        [Fact]
        public void Serializer_WritesUtf8Xml_AndReadsItBack()
        {
            // The non-ASCII name checks that UTF-8 survives the round trip; the declaration names
            // utf-8 even though the result is a string, and no namespace attributes are written.
            string xml = Serializer.ObjectToXmlString(new Item { Name = "Zoë", Count = 3 });
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", xml);
            Assert.DoesNotContain("xmlns", xml);
            Item item = Serializer.XmlStringToObject<Item>(xml);
            Assert.Equal("Zoë", item.Name);
            Assert.Equal(3, Serializer.XmlStreamToObject<Item>(new MemoryStream(Encoding.UTF8.GetBytes(xml))).Count);
        }

        /// <summary>
        /// Red carries a Description and Green does not, so both the description lookup and the
        /// fallback to the plain name are exercised.
        /// </summary>
        private enum Color
        {
            [Description("Dark Red")] Red,
            Green
        }

        /// <summary>
        /// Pack = 1 removes the padding before the uint, giving 2 + 4 = 6 bytes instead of the 8 of
        /// default packing.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct Header
        {
            public ushort Kind;
            public uint Length;
        }

        [Fact]
        public void Conversions_BytesTimesAddressesEnumsStringsAndCsv()
        {
            byte[] joined = ByteArrayUtils.CombineBytes(new byte[] { 1, 2 }, new byte[] { 3 }, new byte[0]);
            Assert.Equal(new byte[] { 1, 2, 3 }, joined);
            // Splitting at 1 gives the first byte and the rest; splitting at 5, past the end,
            // returns the whole input as the first part and null as the second.
            ByteArrayUtils.TrySplitBytes(joined, 1, out byte[] first, out byte[] last);
            Assert.Equal(new byte[] { 1 }, first);
            Assert.Equal(new byte[] { 2, 3 }, last);
            ByteArrayUtils.TrySplitBytes(joined, 5, out first, out last);
            Assert.Equal(joined, first);
            Assert.Null(last);
            Assert.Equal("0AFF", new byte[] { 0x0A, 0xFF }.ToBase16());
            Assert.Equal(joined, joined.CopyToNew());

            byte[] raw = InteropUtils.StructureToByteArray(new Header { Kind = 7, Length = 0x01020304 });
            Assert.Equal(6, raw.Length);
            Assert.Equal(0x01020304u, raw.ToStructure<Header>().Length);
            Assert.Equal(7, InteropUtils.ByteArrayToStructure<Header>(raw).Kind);

            var time = new DateTime(2020, 1, 2, 3, 4, 5);
            Assert.Equal(1577934245u, DateTimeUtils.ConvertToUnixTime(time));
            Assert.Equal(1577934245u, time.ToUnixTime());
            // A null DateTime converts to 0.
            Assert.Equal(0u, ((DateTime?)null).ToUnixTime());
            Assert.Equal(time, DateTimeUtils.ConvertToDateTime(1577934245));
            Assert.Equal(time, 1577934245u.ToDateTime());
            // On a little-endian host the bytes reverse: 0x01020304 becomes 0x04030201.
            Assert.Equal(0x04030201u, 0x01020304u.NetworkToHostOrder());

            // StringToInt32 keeps the address bytes in memory order, read as a little-endian int
            // (127, 0, 0, 1 gives 0x0100007F); the network-order variant gives 0x7F000001.
            Assert.Equal(0x0100007F, IPAddressUtils.StringToInt32("127.0.0.1"));
            Assert.Equal(0x7F000001u, IPAddressUtils.HostToNetworkOrderToUInt32("127.0.0.1"));
            Assert.Equal("192.0.2.9", IPAddressUtils.ByteArrayToString(new byte[] { 192, 0, 2, 9 }));
            // Fewer than four bytes is not an IPv4 address and gives null.
            Assert.Null(IPAddressUtils.ByteArrayToString(new byte[] { 1, 2 }));

            Assert.Equal(Color.Red, EnumUtils.GetValueFromDescription<Color>("Dark Red"));
            Assert.Equal(Color.Green, EnumUtils.GetValueFromDescription<Color>("Green"));
            Assert.Equal("Dark Red", Color.Red.GetDescriptionOfType(false));
            Assert.Null(Color.Green.GetDescriptionOfType(false));
            Assert.Equal(Color.Green, EnumUtils.ToEnum<Color>("Green"));
            // ToInt returns the declared position, 1 for Green; GetValues keeps declaration order.
            Assert.Equal(1, EnumUtils.ToInt<Color>("Green"));
            Assert.Equal(new[] { Color.Red, Color.Green }, EnumUtils.GetValues<Color>());

            "a:b:c".TrySplit(new[] { ':' }, out string head, out string tail);
            // With two separators the first and last pieces come back and the middle piece is
            // dropped.
            Assert.Equal(("a", "c"), (head, tail));
            // The last-index form returns what follows the last slash; the first-index form
            // returns what precedes the first slash.
            Assert.Equal("c", "a/b/c".SubstringFromLastIndexOf('/'));
            Assert.Equal("a", "a/b/c".SubstringFromFirstIndexOf('/'));
            Assert.Equal("ab", "abc".Truncate(2));
            Assert.Null("".ReturnNullIfNullOrEmpty());
            Assert.True("name@example.com".IsEmailAddress());
            Assert.True("name@mail.example.info".IsEmailAddress());
            // A domain without a dot is rejected.
            Assert.False("name@example".IsEmailAddress());

            var dictionary = new Dictionary<string, int> { { "one", 1 } };
            Assert.Equal(1, dictionary.GetValueOrDefault("one"));
            // A missing key gives the value type's default, 0 here.
            Assert.Equal(0, dictionary.GetValueOrDefault("two"));
            Assert.Equal("Hi Ada", DictionaryUtils.ReplaceContentVariables("Hi {n}", new Dictionary<string, string> { { "{n}", "Ada" } }));
            // Items are joined with commas and the whole list is wrapped in double quotes.
            Assert.Equal("\"1,2\"", new[] { 1, 2 }.ToCsvString(i => i.ToString()));
            Assert.Empty(((int[])null).OrEmptyIfNull());
        }

        [Fact]
        public void EnvironmentUtils_ReportsTheStandInsWindowsVersion_AndChecksRanges()
        {
            // The README's test command preloads the Windows-version stand-in (10.0.17763).
            Assert.Equal(WindowsServerVersion.Windows2019, EnvironmentUtils.GetWindowsServerVersion());
            Assert.Equal(WindowsDesktopVersion.Windows10, EnvironmentUtils.GetWindowsDesktopVersion());
            // Unknown leaves a bound open; the upper bound is inclusive, so Windows2019 passes a
            // maximum of Windows2019 but fails Windows2016, and Windows10 fails a desktop maximum
            // of Windows81.
            Assert.True(EnvironmentUtils.OSVersionValid(WindowsServerVersion.Windows2012, WindowsServerVersion.Unknown));
            Assert.True(EnvironmentUtils.OSVersionValid(WindowsServerVersion.Unknown, WindowsServerVersion.Windows2019));
            Assert.False(EnvironmentUtils.OSVersionValid(WindowsServerVersion.Unknown, WindowsServerVersion.Windows2016));
            Assert.False(EnvironmentUtils.OSVersionValid(WindowsDesktopVersion.Unknown, WindowsDesktopVersion.Windows81));
        }

        [Fact]
        public void RegistryItems_LoadSaveAndDeleteOnNull_AndCheckedListHelpers()
        {
            // Reset deletes the SOFTWARE tree, so the test key starts absent and SaveAll must
            // create it.
            TestRegistry.Reset();
            var items = new RegistryItemList
            {
                new RegistryItem("Number", Registry.LocalMachine, @"SOFTWARE\Welrizo\Test", "Number", RegistryValueKind.DWord),
                new RegistryItem("Text", Registry.LocalMachine, @"SOFTWARE\Welrizo\Test", "Text", RegistryValueKind.String),
            };
            items[0].Value = 5;
            items[1].Value = "five";
            items.SaveAll();
            // The DWord value reads back boxed as an int, 5.
            Assert.Equal(5, TestRegistry.Get(@"SOFTWARE\Welrizo\Test", "Number"));
            // Values are cleared in memory first, so LoadAll has to fetch them from the registry.
            items[0].Value = null;
            items[1].Value = null;
            items.LoadAll();
            Assert.Equal("five", items[1].Value);
            items[1].Value = null;
            // Saving a null value deletes the registry value rather than writing an empty one.
            items[1].Save();
            Assert.Null(TestRegistry.Get(@"SOFTWARE\Welrizo\Test", "Text"));
            items.LoadAll();
            Assert.Null(items[1].Value);

            var list = new CheckedListBox();
            list.Items.AddRange(new object[] { "A", "B", "C" });
            // The helpers work both as extension methods and as static calls on
            // CheckedListBoxUtils.
            list.SetAllCheckBoxState(CheckState.Indeterminate);
            Assert.Equal(3, list.ItemCheckStateCount(CheckState.Indeterminate));
            CheckedListBoxUtils.SetAllCheckBoxState(list, CheckState.Unchecked);
            list.SetItemCheckState(2, CheckState.Checked);
            Assert.Equal(1, CheckedListBoxUtils.ItemCheckStateCount(list, CheckState.Checked));

            list.SelectedItem = "C";
            // Moving up carries the check state and the selection with the item: C goes from index
            // 2 to 1, still checked and still selected.
            CheckedListBoxUtils.MoveListBoxItem(list, MoveDirection.Up);
            Assert.Equal(new object[] { "A", "C", "B" }, list.Items.Cast<object>());
            Assert.Equal(CheckState.Checked, list.GetItemCheckState(1));
            Assert.Equal("C", list.SelectedItem);
            // The second move finds C already at the top and leaves the order as it is.
            list.MoveSelectedItemUp();
            list.MoveSelectedItemUp();
            Assert.Equal(new object[] { "C", "A", "B" }, list.Items.Cast<object>());
            list.MoveSelectedItemDown();
            // Moving down carries the check state along to index 1 as well.
            Assert.Equal(CheckState.Checked, list.GetItemCheckState(1));
            list.SelectedItem = "B";
            // B is already last, so moving it down leaves the order unchanged.
            CheckedListBoxUtils.MoveListBoxItem(list, MoveDirection.Down);
            Assert.Equal(new object[] { "A", "C", "B" }, list.Items.Cast<object>());
        }
    }
}
