// Test helpers: the program's own form on one UI thread with a message loop, its private members
// reached by reflection, and the device stand-in from stubs/ started once for the run.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DIIOToolbox;
using Xunit;

namespace EtherMBLink.Tests
{
    public sealed class UnitFixture : IDisposable
    {
        readonly Process standIn;

        public UnitFixture()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            Directory.SetCurrentDirectory(folder);
            string root = Path.GetFullPath(Path.Combine(folder, "../../../../.."));
            string dll = Path.Combine(root, "stubs/UnitStandIn/bin/Debug/net10.0/UnitStandIn.dll");
            standIn = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" \"" + folder + "\" 1") { UseShellExecute = false });
            for (int i = 0; i < 100 && !File.Exists(Path.Combine(folder, "COM1")); i++) Thread.Sleep(100);
        }

        public void Dispose()
        {
            standIn.Kill();
            standIn.WaitForExit();
        }
    }

    [CollectionDefinition("unit")]
    public class UnitCollection : ICollectionFixture<UnitFixture> { }

    /// <summary>One MainDisplayWindow, shown so that its Load runs, driven from the test thread.</summary>
    public sealed class Window : IDisposable
    {
        static Thread uiThread;
        static Control marshal;
        public readonly MainDisplayWindow Form;

        public Window()
        {
            if (uiThread == null)
            {
                ManualResetEvent ready = new ManualResetEvent(false);
                uiThread = new Thread(() => { marshal = new Control(); marshal.CreateControl(); ready.Set(); Application.Run(); });
                uiThread.SetApartmentState(ApartmentState.STA);
                uiThread.IsBackground = true;
                uiThread.Start();
                ready.WaitOne();
            }
            Form = Do(() => { MainDisplayWindow form = new MainDisplayWindow(); form.Show(); return form; });
        }

        public T Do<T>(Func<T> work) { return (T)marshal.Invoke(work); }
        public void Do(Action work) { marshal.Invoke(work); }
        public void Later(Action work) { marshal.BeginInvoke(work); }

        public bool WaitFor(Func<bool> condition, int milliseconds = 8000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                if (Do(condition)) return true;
                Thread.Sleep(20);
            }
            return false;
        }

        static FieldInfo FieldInfo(string name)
        {
            return typeof(MainDisplayWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        }

        public T Field<T>(string name) { return Do(() => (T)FieldInfo(name).GetValue(Form)); }
        public void SetField(string name, object value) { Do(() => FieldInfo(name).SetValue(Form, value)); }
        public T Control<T>(string name) where T : Control { return Field<T>(name); }

        public object Call(string method, params object[] args)
        {
            return Do(() => typeof(MainDisplayWindow).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args));
        }

        public string Text(string control) { return Do(() => Control<Control>(control).Text); }
        public void SetText(string control, string text) { Do(() => { Control<Control>(control).Text = text; }); }
        public void SetValue(string upDown, decimal value) { Do(() => { Control<NumericUpDown>(upDown).Value = value; }); }

        /// <summary>Brings the tab pages that hold the control to the front, as a user picks the tabs.</summary>
        static void Front(Control target)
        {
            for (Control parent = target.Parent; parent != null; parent = parent.Parent)
                if (parent is TabPage) ((TabControl)parent.Parent).SelectedTab = (TabPage)parent;
        }

        /// <summary>
        /// Brings the control's tab pages to the front and clicks it as a user would, the click
        /// taking the focus (so that a grid left in edit mode ends its edit first).
        /// </summary>
        public void Click(string button)
        {
            Do(() =>
            {
                ButtonBase target = Control<ButtonBase>(button);
                Front(target);
                target.Focus();
                if (target is Button) ((Button)target).PerformClick(); else ((RadioButton)target).Checked = true;
            });
        }

        /// <summary>Whether the control shows once the tab pages that hold it are brought to the front.</summary>
        public bool Shown(string name)
        {
            return Do(() =>
            {
                Control target = Control<Control>(name);
                Front(target);
                return target.Visible;
            });
        }

        public void Hover(string name)
        {
            Do(() => typeof(Control).GetMethod("OnMouseHover", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Control<Control>(name), new object[] { EventArgs.Empty }));
        }

        public object Cell(string grid, int column, int row) { return Do(() => Control<DataGridView>(grid)[column, row].Value); }

        /// <summary>Types a value into a grid cell and ends the edit, which raises CellEndEdit.</summary>
        public void EndEdit(string grid, int column, int row, object value)
        {
            Do(() =>
            {
                DataGridView view = Control<DataGridView>(grid);
                view[column, row].Value = value;
                typeof(DataGridView).GetMethod("OnCellEndEdit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { new DataGridViewCellEventArgs(column, row) });
            });
        }

        /// <summary>
        /// Edits a cell as a user does: its tab pages to the front, the grid focused, the cell made
        /// current (the EditOnEnter grids then begin the edit), and the text typed into the grid's
        /// editing control, or the check box set. The edit ends as the user moves on.
        /// </summary>
        public void Type(string grid, int column, int row, object value)
        {
            Do(() =>
            {
                DataGridView view = Control<DataGridView>(grid);
                Front(view);
                view.Focus();
                view.CurrentCell = view[column, row];
                view.BeginEdit(true);
                if (view.EditingControl == null)
                    ((IDataGridViewEditingCell)view.CurrentCell).EditingCellFormattedValue = value;
                else
                {
                    view.EditingControl.Focus();
                    view.EditingControl.Text = (string)value;
                }
            });
        }

        /// <summary>Presses a key in the grid's editing control, handed on as the message loop does.</summary>
        public void Press(string grid, Keys key)
        {
            Do(() =>
            {
                Control editing = Control<DataGridView>(grid).EditingControl;
                Message down = Message.Create(editing.Handle, 0x0100, (IntPtr)key, IntPtr.Zero);
                editing.PreProcessMessage(ref down);
            });
        }

        /// <summary>
        /// Clicks a button whose handler opens a file dialog, then types the file name into Mono's
        /// dialog and presses its Save / Open button (or Cancel when file is null).
        /// </summary>
        public void ClickThroughDialog(string button, string dialog, string file)
        {
            FileDialog fileDialog = Field<FileDialog>(dialog);
            Later(() => Click(button));
            Assert.True(WaitFor(() => DialogPart<Form>(fileDialog, "form") != null && DialogPart<Form>(fileDialog, "form").Visible));
            Do(() =>
            {
                DialogPart<ComboBox>(fileDialog, "fileNameComboBox").Text = file ?? "";
                DialogPart<Button>(fileDialog, file == null ? "cancelButton" : "openSaveButton").PerformClick();
            });
        }

        static T DialogPart<T>(FileDialog dialog, string name) where T : class
        {
            return typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog) as T;
        }

        public string Notice { get { return Text("tbNoticeCode"); } }
        public bool WaitNotice(string code, int milliseconds = 8000) { return WaitFor(() => Control<Control>("tbNoticeCode").Text == code, milliseconds); }

        public void Dispose()
        {
            Do(() => { Form.Close(); Form.Dispose(); });
        }
    }
}
