using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IISCrypto.Common;
using Microsoft.Win32;
using Welrizo.Common.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IISCrypto.Tests
{
    /// <summary>
    /// The test run's own registry (MONO_REGISTRY_PATH), emptied and seeded with the OS cipher
    /// suites value as a Windows server holds it.
    /// </summary>
    public static class TestRegistry
    {
        public const string Schannel = @"SYSTEM\CurrentControlSet\Control\SecurityProviders\SCHANNEL\";
        public const string OsCipherSuitesKey = @"SYSTEM\CurrentControlSet\Control\Cryptography\Configuration\Local\Default\00010002";
        public const string ConfiguredCipherSuitesKey = @"SOFTWARE\Policies\Microsoft\Cryptography\Configuration\SSL\00010002";

        public static readonly string[] OsCipherSuites = LoadOsCipherSuites();

        private static string[] LoadOsCipherSuites()
        {
            var list = new SslSystemCipherList();
            list.Load();
            return list.ToArray();
        }

        public static void Reset()
        {
            Assert.False(string.IsNullOrEmpty(Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH")), "run the tests with the README's test command");
            Registry.LocalMachine.DeleteSubKeyTree("SYSTEM", false);
            Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE", false);
            Set(OsCipherSuitesKey, "Functions", OsCipherSuites, RegistryValueKind.MultiString);
        }

        public static void Set(string key, string name, object value, RegistryValueKind kind = RegistryValueKind.DWord)
        {
            using (var k = Registry.LocalMachine.CreateSubKey(key))
            {
                k.SetValue(name, value, kind);
            }
        }

        public static object Get(string key, string name)
        {
            using (var k = Registry.LocalMachine.OpenSubKey(key))
            {
                return k?.GetValue(name);
            }
        }
    }

    public static class TestSupport
    {
        /// <summary>
        /// The program's entry assembly is IISCrypto.exe; under the test host CurrentAssembly is
        /// pointed at it, so it reads the program's own attributes and folder.
        /// </summary>
        public static void UseProgramAsEntryAssembly()
        {
            typeof(CurrentAssembly).GetField("assembly", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, typeof(IISCrypto.Main.MainForm).Assembly);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>
        /// Pumps the message loop until the condition holds or the time runs out.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 15000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.UtcNow < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }
    }

    /// <summary>
    /// Answers the modal dialogs that open while it is in use: a message box is recorded (caption
    /// and text) and closed with OK; any other form is handed to the given answer.
    /// </summary>
    public sealed class DialogAnswerer : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 100 };
        private readonly Func<Form, DialogResult> answer;
        public readonly List<string> Messages = new List<string>();

        public DialogAnswerer(Func<Form, DialogResult> answer = null)
        {
            this.answer = answer;
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add(form.Text + ": " + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        form.DialogResult = DialogResult.OK;
                    }
                    else if (answer != null)
                    {
                        form.DialogResult = answer(form);
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
