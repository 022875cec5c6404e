using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Dice.Tests
{
    /// <summary>
    /// Runs the program's forms on one UI thread, as Program.Main does, and answers the modal
    /// dialogs they show from a timer inside the dialog's own message loop.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly Lazy<Control> marshal = new Lazy<Control>(Start);
        static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        static readonly List<Form> answered = new List<Form>();
        public static readonly List<string> Unexpected = new List<string>();

        static Control Start()
        {
            Control marshal = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                Application.EnableVisualStyles();
                var c = new Control();
                c.CreateControl();
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => AnswerOpenDialog();
                timer.Start();
                marshal = c;
                ready.Set();
                while (true) Application.Run(); // 終了 ends the loop with Application.Exit

            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            return marshal;
        }

        public static T Run<T>(Func<T> f)
        {
            T result = default(T);
            Exception error = null;
            marshal.Value.Invoke((MethodInvoker)(() => { try { result = f(); } catch (Exception e) { error = e; } }));
            if (error != null) throw new Exception("on the UI thread: " + error.Message, error);
            return result;
        }

        public static void Run(Action a) => Run(() => { a(); return 0; });

        /// <summary>Queues the answers to the next modal dialogs, in the order they show.</summary>
        public static void Answer(params Action<Form>[] next)
        {
            lock (answers) foreach (var a in next) answers.Enqueue(a);
        }

        public static int Pending { get { lock (answers) return answers.Count; } }

        static void AnswerOpenDialog()
        {
            var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is Form1) && f.Visible && !answered.Contains(f));
            if (dialog == null) return;
            answered.Add(dialog);
            EventHandler hidden = null; // a common dialog shows the same form each time
            hidden = (s, e) => { answered.Remove(dialog); dialog.VisibleChanged -= hidden; };
            dialog.VisibleChanged += hidden;
            Action<Form> a;
            lock (answers) a = answers.Count > 0 ? answers.Dequeue() : null;
            try
            {
                if (a == null) throw new Exception("unanswered");
                a(dialog);
            }
            catch (Exception e)
            {
                Unexpected.Add(dialog.Text + ": " + (e.InnerException ?? e).Message);
                dialog.DialogResult = DialogResult.Cancel;
            }
        }

        static object Owner(Form dialog) => dialog.GetType().GetField("owner", Any)?.GetValue(dialog) ?? dialog;

        static void Call(object target, string method)
        {
            Type type = target.GetType();
            while (type.GetMethod(method, Any) == null) type = type.BaseType;
            type.GetMethod(method, Any).Invoke(target, new object[] { null, EventArgs.Empty });
        }

        /// <summary>A message box button: "Yes", "No" or "Ok".</summary>
        public static Action<Form> Button(string name) => d => Call(d, name + "Click");

        /// <summary>OK on a common dialog (colour, font, print) or on one of the program's forms.</summary>
        public static Action<Form> Ok => d => Press(d, DialogResult.OK, "OnClickOkButton");

        /// <summary>Cancel on a common dialog or on one of the program's forms.</summary>
        public static Action<Form> Cancel => d => Press(d, DialogResult.Cancel, "OnClickCancelButton");

        static void Press(Form d, DialogResult result, string method)
        {
            object owner = Owner(d);
            if (owner != d) Call(owner, method);
            else d.Controls.OfType<Button>().First(b => b.DialogResult == result).PerformClick();
        }

        /// <summary>Types a file name into a file dialog and presses its Open or Save button.</summary>
        public static Action<Form> File(string path) => d =>
        {
            object owner = Owner(d);
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(owner)).Text = path;
            Call(owner, "OnClickOpenSaveButton");
        };

        /// <summary>Picks a colour in the colour dialog and presses OK.</summary>
        public static Action<Form> Color(Color color) => d =>
        {
            var owner = (ColorDialog)Owner(d);
            owner.Color = color;
            Call(owner, "OnClickOkButton");
        };

        /// <summary>Picks a font in the font dialog and presses OK.</summary>
        public static Action<Form> Font(Font font) => d =>
        {
            var owner = (FontDialog)Owner(d);
            owner.Font = font;
            var sizes = (ListBox)typeof(FontDialog).GetField("fontsizeListBox", Any).GetValue(owner);
            sizes.SelectedIndex = sizes.Items.IndexOf(font.SizeInPoints.ToString());
            Call(owner, "OnClickOkButton");
        };

        /// <summary>Looks at the dialog, then answers it.</summary>
        public static Action<Form> Seen(Action<Form> look, Action<Form> then) => d => { look(d); then(d); };
    }

    /// <summary>Form1 made and shown as Program.Main does, with its parts reachable by name.</summary>
    sealed class App : IDisposable
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        public readonly Form1 Form;

        public App()
        {
            Ui.Unexpected.Clear();
            Form = Ui.Run(() => { var f = new Form1(); f.Show(); return f; });
        }

        public T Get<T>(string name) => (T)typeof(Form1).GetField(name, Any).GetValue(Form);

        /// <summary>Runs a handler of Form1 by name, as its control raises it.</summary>
        public void Raise(string handler, EventArgs e = null) =>
            Ui.Run(() => typeof(Form1).GetMethod(handler, Any).Invoke(Form, new object[] { Form, e ?? EventArgs.Empty }));

        /// <summary>Clicks a menu item or button of Form1.</summary>
        public void Click(string name) => Ui.Run(() =>
        {
            object c = Get<object>(name);
            if (c is ToolStripItem item) item.PerformClick(); else ((Button)c).PerformClick();
        });

        public void Do(Action a) => Ui.Run(a);

        public T Do<T>(Func<T> f) => Ui.Run(f);

        /// <summary>The colour of the drawn net at a point given in millimetres of the page.</summary>
        public Color Pixel(double xmm, double ymm) =>
            Ui.Run(() => ((Bitmap)Get<PictureBox>("drawShowBox").Image).GetPixel((int)(xmm * 100 / 25.4), (int)(ymm * 100 / 25.4)));

        /// <summary>How many pixels in a rectangle, given in millimetres of the page, match.</summary>
        public int Count(double x0, double y0, double x1, double y1, Func<Color, bool> match) => Ui.Run(() =>
            Count((Bitmap)Get<PictureBox>("drawShowBox").Image, (int)(x0 * 100 / 25.4), (int)(y0 * 100 / 25.4), (int)(x1 * 100 / 25.4), (int)(y1 * 100 / 25.4), match));

        /// <summary>How many pixels of a bitmap in x0 ≤ x &lt; x1, y0 ≤ y &lt; y1 match.</summary>
        public static int Count(Bitmap bmp, int x0, int y0, int x1, int y1, Func<Color, bool> match)
        {
            int n = 0;
            for (int x = x0; x < x1; x++)
                for (int y = y0; y < y1; y++)
                    if (match(bmp.GetPixel(x, y))) n++;
            return n;
        }

        public void Dispose()
        {
            Ui.Run(() => { if (!Form.IsDisposed) { Form.dataNoSaved = false; Form.Close(); Form.Dispose(); } });
            Xunit.Assert.Empty(Ui.Unexpected);
            Xunit.Assert.Equal(0, Ui.Pending);
        }
    }
}
