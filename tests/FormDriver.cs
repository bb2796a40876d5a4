using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace RegistryControlUtility.Tests
{
    /// <summary>
    /// Base of the tests: builds the registry that the SDK's and the driver's installers leave, in
    /// the test run's own MONO_REGISTRY_PATH, starts Form1 as Program does and reaches its controls.
    /// </summary>
    public abstract class FormDriver
    {
        public const string ClassKey = @"SYSTEM\CurrentControlSet\Control\Class\{361A40FB-DC46-4ED9-BFF4-068E83D5C8AF}";
        public static readonly string VendorKey = @"SOFTWARE\" + new MELREMEXRegistrySet().m_melremexRegistryKeyName;
        public const string SdkSubkey = "FlyCapture2";
        public static readonly string SdkKey = VendorKey + @"\" + SdkSubkey;
        public static readonly string AdapterKey = ClassKey + @"\0001\Parameters";

        protected Form1 Form;

        [SetUp]
        public void ClearRegistry()
        {
            if (Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
            {
                Assert.Fail("MONO_REGISTRY_PATH must name a scratch folder: the tests write HKEY_LOCAL_MACHINE.");
            }
            Registry.LocalMachine.CreateSubKey("SOFTWARE");
            Registry.LocalMachine.DeleteSubKeyTree(VendorKey, false);
            Registry.LocalMachine.DeleteSubKeyTree(ClassKey, false);
        }

        [TearDown]
        public void CloseForms()
        {
            List<Form> open = new List<Form>();
            foreach (Form f in Application.OpenForms)
            {
                open.Add(f);
            }
            open.ForEach(f => f.Dispose());
        }

        /// <summary>
        /// The vendor key and the SDK subkey with its InstallDir.
        /// </summary>
        protected static void InstallSdk()
        {
            Registry.LocalMachine.CreateSubKey(SdkKey).SetValue("InstallDir", @"C:\SDK\");
        }

        /// <summary>
        /// The device class key with an adapter of another driver (0000) and one of the 1394 driver (0001).
        /// </summary>
        protected static void InstallDriver()
        {
            Registry.LocalMachine.CreateSubKey(ClassKey + @"\0000").SetValue("InfSection", "1394_OHCI");
            Registry.LocalMachine.CreateSubKey(ClassKey + @"\0001").SetValue("InfSection", "MELREMEX1394b_DDI");
        }

        protected static object Read(string key, string name)
        {
            RegistryKey k = Registry.LocalMachine.OpenSubKey(key);
            return k == null ? null : k.GetValue(name);
        }

        protected static void Write(string key, string name, object value)
        {
            Registry.LocalMachine.CreateSubKey(key).SetValue(name, value, RegistryValueKind.DWord);
        }

        /// <summary>
        /// A new Form1, made and shown as Program makes it, on the tab of args[0].
        /// </summary>
        protected void Start(params string[] args)
        {
            if (Form != null)
            {
                Form.Dispose();
            }
            Form = new Form1(args);
            Form.Show();
        }

        protected T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        protected void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        protected void Hover(string control)
        {
            typeof(Control).GetMethod("OnMouseHover", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Get<Control>(control), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs click and answers each modal window that it opens: a message box is closed, a file
        /// dialog gets path as its file name and is confirmed. Returns the message boxes' texts.
        /// </summary>
        protected static List<string> Modal(Action click, string path = null)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal && f.Visible)
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            texts.Add((string)text.GetValue(f));
                            f.Close();
                        }
                        else
                        {
                            ChooseFile(f, path);
                        }
                        return;
                    }
                }
            };
            timer.Start();
            click();
            timer.Dispose();
            return texts;
        }

        /// <summary>
        /// Mono's file dialog is a managed form: its editable ComboBox takes the file name, and its
        /// Save or Open button confirms.
        /// </summary>
        static void ChooseFile(Form dialog, string path)
        {
            foreach (Control c in dialog.Controls)
            {
                if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                {
                    c.Text = path;
                }
            }
            foreach (Control c in dialog.Controls)
            {
                if (c is Button && (c.Text == "Save" || c.Text == "Open"))
                {
                    ((Button)c).PerformClick();
                }
            }
        }
    }
}
