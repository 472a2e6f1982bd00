using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FGX295_ArbitraryWaveform.Tests
{
    // Drives MainForm as Program.Main creates it, through its own handlers and controls (reached by reflection),
    // on CSV files written in Shift_JIS to a folder of its own.
    class FormDriver : IDisposable
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        public readonly MainForm Form = new MainForm();
        public readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

        public T Field<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, Private).GetValue(Form);
        }

        public Control this[string control] => Field<Control>(control);

        public DataGridView Grid => Field<DataGridView>("CsvDataTbl_dgv");

        public object Call(string method, params object[] args)
        {
            return typeof(MainForm).GetMethod(method, Private).Invoke(Form, args);
        }

        public void Click(string handler)
        {
            Call(handler, Form, EventArgs.Empty);
        }

        // The info table's values: count, start, end, max, min.
        public string[] Info()
        {
            DataGridView info = Field<DataGridView>("GraphDataInf_dgv");
            return Enumerable.Range(0, 5).Select(row => (info[1, row].Value ?? "").ToString()).ToArray();
        }

        // Runs the action and returns the text of each MessageBox it showed, closing them as they open.
        public string Messages(Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) => {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToArray()) {
                    texts.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            try {
                action();
            } finally {
                timer.Dispose();
            }
            return string.Join("\n", texts);
        }

        public string WriteCsv(string name, params string[] lines)
        {
            string path = Path.Combine(Folder, name);
            File.WriteAllLines(path, lines, Encoding.GetEncoding("shift_jis"));
            return path;
        }

        // Fills the folder and file fields and presses the read button.
        public string Read(string file)
        {
            this["CsvDataFolder_txt"].Text = Folder;
            this["CsvDataFile_txt"].Text = file;
            return Messages(() => Click("CsvFileRead_bt_Click"));
        }

        // Column 1 runs from row 2 to row 6 (3, -2, 8, 0, 2) and stops at a text cell.
        public void LoadSample()
        {
            WriteCsv("wave.csv", "\"No\",電圧,名前,4,5,6,7,8,9", "3,10,a", "\"-2\",20,b", "8,30,c", "0,40,d", "2,50,e", "end,60,f", "9,70,g");
            Read("wave.csv");
        }

        public void Dispose()
        {
            Form.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
