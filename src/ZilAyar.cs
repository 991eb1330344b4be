/*
 * Lets a user edit up to 22 timed alarms in a grid and exchange them with a device over a serial
 * port at 9600 baud. Connecting sends "Q" and checks the model reply. It then sends "@", and the
 * device answers with a space-separated table between "<" and ">"; the DataReceived handler cuts
 * that table into AlarmTablosu and verioku loads it into the grid. Uploading flattens each row
 * into ten numbers and writes them one by one, each ending in "#", then "*"; zaman sends the PC
 * clock. Serial reads reach the UI thread through Invoke, so waits on the UI thread use bekle,
 * which keeps messages pumping.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Media;
using System.Windows.Forms;
using FireSharp.Config;
using FireSharp;
using FireSharp.Interfaces;
using FireSharp.Response;
using MaterialSkin.Controls;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using System.Linq;
using DataTable = System.Data.DataTable;

namespace WindowsFormsApp4
{
    public partial class ZilAyar : Form
    {
        /// <summary>
        /// Port names from the last refresh; the combo box lists them in the same order.
        /// </summary>
        private string[] portlistesi;
        /// <summary>
        /// Single-digit strings; button1_Click compares the input against them to decide whether to
        /// prefix "0".
        /// </summary>
        private string[] sayılar = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
        private string[] sayılar1 = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
        private string[] sayılar2 = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
        /// <summary>
        /// Compared as plain text with the version string stored online, so any difference, older
        /// or newer, offers the download.
        /// </summary>
        private string versionum = "2.0.5";
        private string[] deneme1 = new string[220];
        /// <summary>
        /// Alarm fields as text, ten per alarm in row order: hour, minute, duration, then seven day
        /// flags. The DataReceived handler replaces the whole array with the split frame, so its
        /// length follows the reply.
        /// </summary>
        private string[] AlarmTablosu = new string[220];
        /// <summary>
        /// Numeric upload buffer filled by button4_Click at index alarm * 10 + column; 22 alarms
        /// use indices 0 to 219.
        /// </summary>
        private int[] alarmdizisi = new int[320];
        private int[] dizi = new int[1000];
        private string[] arduino = new string[320];
        private int[] arddizi = new int[320];
        private string[] plusData = new string[10];
        DataTable tablo = new DataTable();
        char[] separators = { '<', '>', '|' };
        /// <summary>
        /// Last chunk returned by ReadExisting; overwritten on every DataReceived event.
        /// </summary>
        private string SerialDatain;
        /// <summary>
        /// Everything received since the last reset. Callers clear it before sending a command, so
        /// the frame parse and the model test see only the new answer.
        /// </summary>
        private string SerialDataLine;
        /// <summary>
        /// True only between an accepted model reply and a disconnect; it gates frame parsing, the
        /// alarm count display and several button states.
        /// </summary>
        private bool baglantidurumu;
        /// <summary>
        /// Maximum number of alarms; it sizes the grid in verioku and limits the new-record button.
        /// </summary>
        private int toplamalarm = 22;
        private int sonsatir;
        /// <summary>
        /// Index of the row button1_Click fills: RowCount - 2, the last row before the trailing row
        /// that the code always leaves out of its counts.
        /// </summary>
        private int rowsayisi;
        private bool gunchecked;
        private bool degisim = false;
        /// <summary>
        /// Alarm count from the last Alarmsayisi run; CellValidating checks cells only while it is
        /// above zero.
        /// </summary>
        private int alarmsayi;
        List<string>[] data = new List<string>[]{
    new List<string> { },
    new List<string> { },
    new List<string> { }
};
        /// <summary>
        /// Text between "&lt;" and "&gt;" of the latest frame; empty means no frame has arrived
        /// since the last reset, which button7_Click polls for.
        /// </summary>
        private string AlarmTablosuTemp = "";
        private DateTime dt = DateTime.Now;
        /// <summary>
        /// Concatenation of every value written by veriler, with no separators; only ever appended
        /// to.
        /// </summary>
        private string MesajKutusu = "";
        /// <summary>
        /// Connection settings read from the application config keys "FirebaseAuthSecret" and
        /// "FirebaseBasePath" when the form is constructed.
        /// </summary>
        IFirebaseConfig fcon = new FirebaseConfig()
        {
            AuthSecret = System.Configuration.ConfigurationManager.AppSettings["FirebaseAuthSecret"],
            BasePath = System.Configuration.ConfigurationManager.AppSettings["FirebaseBasePath"]
        };
        /// <summary>
        /// Created anew on each version check, not at startup.
        /// </summary>
        IFirebaseClient client;

        public ZilAyar()
        {
            InitializeComponent();
            this.button1.ForeColor = Color.White;
        }
        /// <summary>
        /// Rebuilds the port list from the names the system reports now. With no ports the combo
        /// box stays empty and nothing is selected, so a later connect sets an empty port name and
        /// ends in the catch of button6_Click.
        /// </summary>
        private void portlistele()
        {
            this.comboBox1.Items.Clear();
            portlistesi = SerialPort.GetPortNames();
            foreach (string port in portlistesi)
            {
                this.comboBox1.Items.Add(port);
                // Runs on every pass but always picks the first port, so after the loop the first
                // listed port is selected.
                if (portlistesi[0] != null)
                {
                    comboBox1.SelectedItem = portlistesi[0];
                }

            }
        }
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        /// <summary>
        /// Locks the single-alarm editor: add button, time and duration boxes, day checkboxes and
        /// presets. The grid, delete, upload and new-record buttons are handled elsewhere.
        /// </summary>
        private void btenabledfalse()
        {
            button1.Enabled = false;
            saatTextBox.Enabled = false;
            dakikaTextBox.Enabled = false;
            sureTextBox.Enabled = false;
            pztCheckBox.Enabled = false;
            salCheckBox.Enabled = false;
            carCheckBox.Enabled = false;
            perCheckBox.Enabled = false;
            cumCheckBox.Enabled = false;
            cmtCheckBox.Enabled = false;
            pazCheckBox.Enabled = false;
            materialRadioButton1.Enabled = false;
            materialRadioButton2.Enabled = false;
            materialRadioButton3.Enabled = false;

        }

        /// <summary>
        /// Unlocks the editor; button3_Click calls it after adding the blank row that button1_Click
        /// will fill.
        /// </summary>
        private void btenabledtrue()
        {


            button1.Enabled = true;
            saatTextBox.Enabled = true;
            dakikaTextBox.Enabled = true;
            sureTextBox.Enabled = true;
            pztCheckBox.Enabled = true;
            salCheckBox.Enabled = true;
            carCheckBox.Enabled = true;
            perCheckBox.Enabled = true;
            cumCheckBox.Enabled = true;
            cmtCheckBox.Enabled = true;
            pazCheckBox.Enabled = true;
            materialRadioButton1.Enabled = true;
            materialRadioButton2.Enabled = true;
            materialRadioButton3.Enabled = true;

        }

        /// <summary>
        /// Starts disconnected: the alarm group, upload button and grid stay disabled until
        /// button6_Click accepts a model reply.
        /// </summary>
        private void ZilAyar_Load(object sender, EventArgs e)
        {
            groupBox2.Enabled = false;
            button4.Enabled = false;
            ZilValData.Enabled = false;
            materialLabel3.Visible = false;
            button8.FlatStyle = FlatStyle.Flat;
            button8.FlatAppearance.BorderSize = 0;
            // Clears the grid-wide read-only flag from the designer; the columns keep their own
            // read-only setting.
            ZilValData.ReadOnly = false;



            portlistele();
            btenabledfalse();
            progressBar1.Visible = false;
            progressBar2.Visible = false;
            // Minus one leaves out the grid's trailing row; with 22 alarms the new-record button
            // is disabled.
            if (ZilValData.RowCount - 1 >= toplamalarm)
            {
                button3.Enabled = false;

            }
            else
            {
                button3.Enabled = true;
            }

        }


        private void checkvalue()
        {

            pztCheckBox.Checked = false;
            salCheckBox.Checked = false;
            carCheckBox.Checked = false;
            perCheckBox.Checked = false;
            cumCheckBox.Checked = false;
            cmtCheckBox.Checked = false;
            pazCheckBox.Checked = false;
        }

        /// <summary>
        /// Writes the editor values into the row button3_Click added, then locks the editor until
        /// the next new record. Hour, minute, duration and at least one day are required; otherwise
        /// only a warning shows and nothing is written.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                gunchecked = false;
                if (pztCheckBox.Checked || salCheckBox.Checked || carCheckBox.Checked || perCheckBox.Checked || cumCheckBox.Checked || cmtCheckBox.Checked || pazCheckBox.Checked)
                {
                    gunchecked = true;
                }
                // Empty text fails here; the Leave handlers have already clamped any non-empty
                // value.
                if (saatTextBox.Text != "" && dakikaTextBox.Text != "" && sureTextBox.Text != "" && gunchecked)
                {

                    // With 3 alarms plus the trailing row, RowCount is 4 and row index 2 is
                    // filled.
                    rowsayisi = ZilValData.RowCount - 2;

                    // Zero-pads one-digit input: "7" matches sayılar[7] and stores "07", while
                    // "12" matches nothing, so every pass stores "12" unchanged. The minute and
                    // duration loops work the same way.
                    for (int k = 0; k < 10; k++)
                    {
                        if (saatTextBox.Text == sayılar[k])
                        {
                            ZilValData.Rows[rowsayisi].Cells[0].Value = "0" + saatTextBox.Text;
                            break;
                        }
                        ZilValData.Rows[rowsayisi].Cells[0].Value = saatTextBox.Text;
                    }
                    for (int k = 0; k < 10; k++)
                    {
                        if (dakikaTextBox.Text == sayılar[k])
                        {
                            ZilValData.Rows[rowsayisi].Cells[1].Value = "0" + dakikaTextBox.Text;
                            break;
                        }
                        ZilValData.Rows[rowsayisi].Cells[1].Value = dakikaTextBox.Text;

                    }
                    for (int k = 0; k < 10; k++)
                    {
                        if (sureTextBox.Text == sayılar[k])
                        {
                            ZilValData.Rows[rowsayisi].Cells[2].Value = "0" + sureTextBox.Text;
                            break;
                        }
                        ZilValData.Rows[rowsayisi].Cells[2].Value = sureTextBox.Text;

                    }

                    // Day cells get bool values; button4_Click later turns true into 1 and false
                    // into 0 through Convert.ToInt32.
                    ZilValData.Rows[rowsayisi].Cells[3].Value = pztCheckBox.Checked;
                    ZilValData.Rows[rowsayisi].Cells[4].Value = salCheckBox.Checked;
                    ZilValData.Rows[rowsayisi].Cells[5].Value = carCheckBox.Checked;
                    ZilValData.Rows[rowsayisi].Cells[6].Value = perCheckBox.Checked;
                    ZilValData.Rows[rowsayisi].Cells[7].Value = cumCheckBox.Checked;
                    ZilValData.Rows[rowsayisi].Cells[8].Value = cmtCheckBox.Checked;
                    ZilValData.Rows[rowsayisi].Cells[9].Value = pazCheckBox.Checked;
                    // Once locked, the filled row is changed only through a new record or a
                    // delete.
                    btenabledfalse();
                    if (ZilValData.RowCount - 1 >= toplamalarm)
                    {
                        button3.Enabled = false;

                    }
                    else
                    {
                        button3.Enabled = true;
                    }


                }
                else
                {
                    // Reached when a field is empty or no day is checked.
                    MessageBox.Show("Bilgilerini Eksizsiz Giriniz.", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            }
            catch (Exception p)
            { MessageBox.Show(p.Message, "KAYDEDİLMEDİ.", MessageBoxButtons.OK, MessageBoxIcon.Warning); }



        }
        /// <summary>
        /// Runs on every timer tick and after loading. While connected it shows the alarm count,
        /// allows upload only for 1 to 22 alarms, and warns when the grid holds more; with 23
        /// alarms, upload is disabled and label2 shows the limit.
        /// </summary>
        private void Alarmsayisi()
        {
            if (baglantidurumu)
            {
                // RowCount - 1 leaves out the grid's trailing row here as everywhere else.
                textBox1.Text = Convert.ToString(ZilValData.RowCount - 1);
                alarmsayi = ZilValData.RowCount - 1;
                if (ZilValData.RowCount - 1 <= 0 || (ZilValData.RowCount - 1) >= (toplamalarm + 1))
                {
                    button4.Enabled = false;
                }
                else
                {
                    button4.Enabled = true;
                }
                if ((ZilValData.RowCount - 1) >= (toplamalarm + 1))
                {

                    label2.Text = "! ALARM SAYISI EN FAZLA " + (toplamalarm) + " OLABİLİR. !";
                }
                else
                {
                    label2.Text = "";

                }
            }
        }
        /// <summary>
        /// Validate commits pending edits first. A blank row is then added for button1_Click to
        /// fill, the editor is cleared and unlocked, and this button is disabled so only one
        /// unfilled row exists at a time.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                Validate();
                ZilValData.Rows.Add();
                saatTextBox.Clear();
                dakikaTextBox.Clear();
                sureTextBox.Clear();
                pztCheckBox.Checked = false;
                salCheckBox.Checked = false;
                carCheckBox.Checked = false;
                perCheckBox.Checked = false;
                cumCheckBox.Checked = false;
                cmtCheckBox.Checked = false;
                pazCheckBox.Checked = false;
                // Every preset handler already leaves the radios unchecked, so these assignments
                // change nothing and raise no events.
                materialRadioButton1.Checked = false;
                materialRadioButton2.Checked = false;
                materialRadioButton3.Checked = false;
                checkvalue();
                btenabledtrue();
                button3.Enabled = false;

            }
            catch (Exception p) { MessageBox.Show(p.Message, "KAYDEDİLMEDİ.", MessageBoxButtons.OK, MessageBoxIcon.Warning); }

        }

        private void dataGridView1_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Removes the selected row unless it is the grid's trailing row, then sets the new-record
        /// button from the remaining count.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (ZilValData.SelectedRows.Count > 0 && ZilValData.SelectedRows[0].Index != ZilValData.Rows.Count - 1)
                {
                    ZilValData.Rows.RemoveAt(ZilValData.SelectedRows[0].Index);
                }

                // Only an exact count of 22 disables the button here, while other handlers use 22
                // or more.
                if (ZilValData.RowCount - 1 == toplamalarm)
                {
                    button3.Enabled = false;

                }
                else
                {
                    button3.Enabled = true;
                }

            }
            catch (Exception p) { MessageBox.Show(p.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }



        /// <summary>
        /// Upload: flattens the grid into alarmdizisi and sends it through veriler. The button
        /// stays disabled for the send, which blocks the UI thread.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                button4.Enabled = false;
                for (int i = 0; i < ZilValData.RowCount - 1; i++)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        if (j >= 3)
                        {
                            // Convert.ToInt32 reads "07" as 7, true as 1, false as 0 and a null
                            // cell as 0. Text that is no number throws, and the catch shows the
                            // message.
                            alarmdizisi[(i * 10) + j] = Convert.ToInt32(ZilValData.Rows[i].Cells[j].Value);

                        }
                        else
                        {
                            alarmdizisi[(i * 10) + j] = Convert.ToInt32(ZilValData.Rows[i].Cells[j].Value);

                        }



                    }
                }
                // Zeroes the buffer slots for row indices from RowCount up to 21.
                for (int i = ZilValData.RowCount; i < toplamalarm; i++)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        alarmdizisi[(i * 10) + j] = 0;
                    }
                }
                richTextBox1.Clear();
                veriler();
                if (ZilValData.RowCount - 1 >= toplamalarm)
                {
                    button3.Enabled = false;

                }
                else
                {
                    button3.Enabled = true;

                }
                button4.Enabled = true;
            }
            catch (Exception p) { MessageBox.Show(p.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }
        /// <summary>
        /// Sends (RowCount - 1) * 10 values, each as decimal text followed by "#", with 300 ms
        /// between writes, then "*". One alarm at 07:30 lasting 5 s on weekdays goes out as
        /// 7#30#5#1#1#1#1#1#0#0#. Twenty-two alarms take about 66 s, during which the UI thread
        /// sleeps.
        /// </summary>
        private void veriler()
        {
            try
            {
                // With 3 alarms the bar runs from 0 to 29, matching the last index written. With
                // no alarms the maximum would be -1, which ProgressBar rejects, so the catch
                // reports it.
                int maxlimit = ((ZilValData.RowCount - 1) * 10) - 1;
                progressBar2.Maximum = maxlimit;
                progressBar2.Visible = true;

                for (int i = 0; i < ((ZilValData.RowCount - 1) * 10); i++)
                {
                    serialPort1.Write(alarmdizisi[i].ToString() + "#");
                    progressBar2.Value = i;
                    MesajKutusu = MesajKutusu + alarmdizisi[i];
                    System.Threading.Thread.Sleep(300);

                }
                // The "*" follows the last value and ends the upload.
                serialPort1.Write("*");
                MessageBox.Show("Yükleme Başaralı.");
                progressBar2.Visible = false;
                if (ZilValData.RowCount - 1 == toplamalarm)
                {
                    button3.Enabled = false;

                }
                else
                {
                    button3.Enabled = true;

                }
            }
            catch (Exception p) { MessageBox.Show(p.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning); }


        }

        /// <summary>
        /// The combo box's Click event is also wired here, so clicking the box refreshes the port
        /// list.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            portlistele();
        }

        /// <summary>
        /// Toggles the connection. Connecting opens the chosen port at 9600 baud and keeps it only
        /// if the model reply matches a known string; an older model or no answer closes the port
        /// again. Disconnecting closes the port and resets the UI but keeps the grid rows.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                if (baglantidurumu == false)
                {
                    // GetItemText gives empty text when nothing is selected; the resulting error
                    // from the port ends in the catch.
                    serialPort1.PortName = comboBox1.GetItemText(comboBox1.SelectedItem);
                    serialPort1.BaudRate = 9600;
                    serialPort1.Open();
                    SerialDatain = "";
                    SerialDataLine = "";
                    // "Q" asks for the model name; SerialDataLine is filled by the DataReceived
                    // handler.
                    serialPort1.Write("Q");

                    // Gives the device one second to answer while every read of the reply reaches
                    // SerialDataLine; the model test compares the whole text.
                    bekle(1000);
                    // The whole reply text becomes the label, and the test below compares the full
                    // text, so any extra character in the reply fails it.
                    materialLabel3.Text = SerialDataLine;
                    materialLabel3.Visible = true;
                    SerialDatain = "";
                    SerialDataLine = "";
                    button4.Enabled = false;


                    label3.Visible = false;
                    textBox1.Visible = false;


                    // Four model strings are accepted; the next branch picks out the older model,
                    // and both other outcomes close the port.
                    if (materialLabel3.Text == "VMS-01-U ver3" || materialLabel3.Text == "VMS-01-U ver4" || materialLabel3.Text == "VMS-01-U ver5" || materialLabel3.Text == "VMS-03-U")
                    {
                        groupBox2.Enabled = true;
                        button4.Enabled = true;
                        ZilValData.Enabled = true;
                        comboBox1.Enabled = false;
                        button5.Enabled = false;
                        // Set before "@" is sent, so the DataReceived handler parses the table
                        // frame that answers it.
                        baglantidurumu = true;
                        button6.Text = "BAĞLANTIYI KES";
                        pictureBox2.Image = WindowsFormsApp4.Properties.Resources.USB2;
                        System.Threading.Thread.Sleep(500);
                        richTextBox1.Clear();
                        System.Threading.Thread.Sleep(300);
                        serialPort1.Write("@");
                        // The modal box keeps the message loop running, so reads of the table
                        // reply that arrive meanwhile are handled before verioku reads
                        // AlarmTablosu.
                        MessageBox.Show("Cihaza Bağlanıldı..");

                        label3.Visible = true;
                        textBox1.Visible = true;
                        verioku();

                    }
                    else if (materialLabel3.Text == "VMS-01-U")
                    {
                        MessageBox.Show("Cihaz eski versiondur. Yükseltmek için YÜKLEMELER menüsüne bakınız");
                        serialPort1.Close();
                    }
                    else
                    {
                        MessageBox.Show("Cihaza Bulunamadı. Tekrar Deneyin.");
                        serialPort1.Close();
                    }

                }
                else
                {
                    // The grid keeps its rows, and AlarmTablosu keeps the last frame.
                    serialPort1.Close();
                    groupBox2.Enabled = false;
                    button4.Enabled = false;
                    ZilValData.Enabled = false;
                    comboBox1.Enabled = true;
                    button5.Enabled = true;
                    baglantidurumu = false;
                    label3.Visible = false;
                    textBox1.Visible = false;
                    pictureBox2.Image = WindowsFormsApp4.Properties.Resources.USB;
                    button6.Text = "BAĞLAN";
                    AlarmTablosuTemp = "";
                }
            }
            catch (Exception p)
            { MessageBox.Show(p.Message); }
        }

        /// <summary>
        /// Loads AlarmTablosu into the grid: clears it, adds 22 rows, fills them, then drops rows
        /// whose hour, minute and duration are all "00". Afterwards it syncs the device clock,
        /// refreshes the counts and reads the model string again. AlarmTablosu needs at least 220
        /// entries; a shorter frame ends in the catch with the grid partly filled.
        /// </summary>
        private void verioku()
        {
            try
            {
                progressBar1.Visible = true;
                progressBar1.Maximum = toplamalarm * 10;
                int sayac = 0;
                sonsatir = 0;
                int tabloboyutu = 0;
                tabloboyutu = ZilValData.RowCount - 1;



                // Removing index 0 once per counted row deletes every real row and leaves the
                // trailing row.
                for (int i = 0; i < tabloboyutu; i++)
                {
                    ZilValData.Rows.RemoveAt(0);

                }
                for (int i = 0; i < toplamalarm; i++)
                {
                    ZilValData.Rows.Add();
                }



                for (int i = 0; i < toplamalarm; i++)
                {
                    for (int j = 0; j < 10; j++)
                    {

                        sonsatir = i;
                        // The first three columns are copied as text, so values such as "07" stay
                        // as received.
                        if (j <= 2)
                        {
                            ZilValData.Rows[i].Cells[j].Value = AlarmTablosu[(i * 10) + j];

                        }
                        if (j >= 3)
                        {
                            // Only exactly "1" checks a day; any other token, including null,
                            // leaves it unchecked.
                            if (AlarmTablosu[(i * 10) + j] == "1")
                            {
                                ZilValData.Rows[i].Cells[j].Value = true;
                            }
                            else
                            {
                                ZilValData.Rows[i].Cells[j].Value = false;
                            }

                        }
                        progressBar1.Value = i * 10 + j;

                    }

                }
                // Walks from the last row to the first, so a removal never shifts a row not yet
                // checked. sayac can reach 3 only on the third field, so a row with "00", "00",
                // "00" is removed, while "00", "30", "05" stays.
                for (int i = toplamalarm - 1; i > -1; i--)
                {
                    sayac = 0;
                    sonsatir = i;
                    for (int j = 0; j < 10; j++)
                    {
                        if (j <= 2)
                        {
                            if (AlarmTablosu[(i * 10) + j] == "00")
                            {
                                sayac++;
                            }
                            if (sayac == 3)
                            {
                                ZilValData.Rows.RemoveAt(i);
                            }

                        }
                    }
                }
                if ((ZilValData.Rows.Count) > 0)
                {
                    ZilValData.Rows[0].Cells[0].Selected = true;
                }


                sonsatir = 0;
                // Sends the PC clock after every load, so connecting also sets the device time.
                zaman();
                MessageBox.Show("Tüm Veriler Aktarıldı.");
                Alarmsayisi();
                if (ZilValData.RowCount - 1 >= toplamalarm)
                {
                    button3.Enabled = false;

                }
                else
                {
                    button3.Enabled = true;

                }

                // Asks for the model string again and gives it 300 ms, so the label shows the
                // device's current answer.
                SerialDatain = "";
                SerialDataLine = "";
                serialPort1.Write("Q");
                bekle(300);
                materialLabel3.Text = SerialDataLine;

                materialLabel3.Visible = true;
                SerialDatain = "";
                SerialDataLine = "";
                progressBar1.Visible = false;
            }
            catch (Exception p) { MessageBox.Show(p.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning); }

        }

        /// <summary>
        /// Keeps the hidden receive log scrolled to its end.
        /// </summary>
        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
            richTextBox1.SelectionStart = richTextBox1.Text.Length;
            richTextBox1.ScrollToCaret();
        }
        /// <summary>
        /// Runs on the UI thread through Invoke from the DataReceived handler, adding the latest
        /// chunk to the log and to SerialDataLine, where command replies are read from.
        /// </summary>
        private void ShowData(object sender, EventArgs e)
        {

            richTextBox1.Text += SerialDatain;
            SerialDataLine += SerialDatain;
        }

        /// <summary>
        /// Waits while the UI thread goes on pumping messages, so the DataReceived handler's Invoke
        /// finishes for each read and SerialDataLine collects the whole reply.
        /// </summary>
        private void bekle(int milisaniye)
        {
            DateTime bitis = DateTime.Now.AddMilliseconds(milisaniye);
            while (DateTime.Now < bitis)
            {
                Application.DoEvents();
                // The short sleep stops the loop from spinning between message passes.
                System.Threading.Thread.Sleep(10);
            }
        }


        /// <summary>
        /// Raised on a serial-port thread, not the UI thread. Invoke blocks until ShowData has run
        /// on the UI thread, so SerialDataLine already holds this chunk when the frame is cut
        /// below. While the UI thread sleeps, as in veriler, the read waits for it.
        /// </summary>
        private void serialPort1_DataReceived_1(object sender, SerialDataReceivedEventArgs e)
        {
            SerialDatain = serialPort1.ReadExisting();
            this.Invoke(new EventHandler(ShowData));

            if (baglantidurumu == true)
            {
                // A frame counts as complete once ">" arrives. The text between the first "<" and
                // the first ">" of the whole buffer is split on spaces, so "<07 30 05 1 ...>"
                // gives "07", "30", "05", "1" and so on. Because the first "<" in the buffer is
                // used, callers reset SerialDataLine before each "@".
                if (SerialDatain.Contains(">"))
                {
                    int pFrom = SerialDataLine.IndexOf("<");
                    int pTo = SerialDataLine.IndexOf(">");
                    AlarmTablosuTemp = SerialDataLine.Substring(pFrom + 1, pTo - 1 - pFrom);
                    AlarmTablosu = AlarmTablosuTemp.Split(' ');

                }
            }



        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refreshes the shown PC time and the alarm count on each tick, every 100 ms at the
        /// timer's default interval.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            DtNowTime.Text = DateTime.Now.ToString();
            Alarmsayisi();
        }

        /// <summary>
        /// The catch covers writing the clock while the port is closed.
        /// </summary>
        private void materialRaisedButton1_Click(object sender, EventArgs e)
        {
            try
            {
                zaman();
            }
            catch (Exception p) { MessageBox.Show(p.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning); }

        }
        /// <summary>
        /// Sends the PC clock as second, minute, hour, weekday, day, month and two-digit year, each
        /// followed by "-", then "+". A 100 ms pause follows every write, about 0.8 s on the UI
        /// thread. At 14:05:09 on a Monday the first four writes are "9-", "5-", "14-" and "2-".
        /// </summary>
        private void zaman()
        {
            SerialDatain = "";
            // Every field comes from one reading of the clock.
            DateTime simdi = DateTime.Now;
            int yıl = simdi.Year - 2000;
            serialPort1.Write(simdi.Second.ToString() + "-");
            System.Threading.Thread.Sleep(100);
            serialPort1.Write(simdi.Minute.ToString() + "-");
            System.Threading.Thread.Sleep(100);
            serialPort1.Write(simdi.Hour.ToString() + "-");
            System.Threading.Thread.Sleep(100);
            // DayOfWeek counts Sunday as 0, so the device gets 1 for Sunday through 7 for
            // Saturday.
            int numOfDayOfWeek = (int)(simdi.DayOfWeek);
            serialPort1.Write((numOfDayOfWeek + 1).ToString() + "-");
            label4.Text = (numOfDayOfWeek + 1).ToString();
            System.Threading.Thread.Sleep(100);
            serialPort1.Write(simdi.Day.ToString() + "-");
            System.Threading.Thread.Sleep(100);
            serialPort1.Write(simdi.Month.ToString() + "-");
            System.Threading.Thread.Sleep(100);
            serialPort1.Write(yıl.ToString() + "-");
            System.Threading.Thread.Sleep(100);
            serialPort1.Write("+");
            System.Threading.Thread.Sleep(100);
        }
        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void valAlarmTableDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void progressBar1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks the device for its alarm table and reloads the grid, then sets the new-record
        /// button from the new count.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                richTextBox1.Clear();
                // verioku runs once the DataReceived handler has cut the reply's frame out of
                // SerialDataLine into AlarmTablosu, or after 3 s without one.
                AlarmTablosuTemp = "";
                SerialDataLine = "";
                serialPort1.Write("@");
                for (int i = 0; i < 30 && AlarmTablosuTemp == ""; i++)
                {
                    bekle(100);
                }
                // If no frame came, AlarmTablosu still holds the previous frame, and the grid
                // shows that.
                verioku();
                if (ZilValData.RowCount - 1 >= toplamalarm)
                {
                    button3.Enabled = false;

                }
                else
                {
                    button3.Enabled = true;
                }
            }
            catch (Exception p) { MessageBox.Show(p.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        private void richTextBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void saatTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void saatTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Karakter tipi eğer sayı yada denetim karakteri ise doğru.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        private void dakikaTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void sureTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Accepts only digits and control keys such as Backspace; pasted text is checked when the
        /// box loses focus.
        /// </summary>
        private void sureTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// Same digit-only rule as the hour and duration boxes.
        /// </summary>
        private void dakikaTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// Clamps the hour to 23; pasted text that is no number, or too long for one, becomes 23 too.
        /// </summary>
        private void saatTextBox_Leave(object sender, EventArgs e)
        {
            if (saatTextBox.Text != "")
            {
                if (!int.TryParse(saatTextBox.Text, out int saat) || saat > 23)
                {
                    saatTextBox.Text = "23";
                    MessageBox.Show("Saat Degeri 23 ten Büyük Olamaz..");
                }
            }
        }

        /// <summary>
        /// Values above 59, and text that is no number, become 59 with a message; empty text is
        /// left for button1_Click to reject.
        /// </summary>
        private void dakikaTextBox_Leave(object sender, EventArgs e)
        {
            if (dakikaTextBox.Text != "")
            {
                if (!int.TryParse(dakikaTextBox.Text, out int dakika) || dakika > 59)
                {
                    dakikaTextBox.Text = "59";
                    MessageBox.Show("Dakika Degeri 59 dan Büyük Olamaz..");
                }

            }
        }

        private void fileSystemWatcher1_Changed(object sender, FileSystemEventArgs e)
        {

        }

        private void sureTextBox_Leave(object sender, EventArgs e)
        {
            // Empty text is left for button1_Click to reject.
            if (sureTextBox.Text != "")
            {
                // Any duration outside 1 to 20 becomes 20, including "0" and text that is no number.
                if (!int.TryParse(sureTextBox.Text, out int sure) || sure > 20 || sure < 1)
                {
                    sureTextBox.Text = "20";
                    MessageBox.Show("Alarm Degeri 01-20 sn arası olmalıdır..");
                }
            }
        }

        /// <summary>
        /// Deletes every alarm after confirmation: clears the grid's real rows, then sends "k" and
        /// waits 2 s. The grid is cleared before the write, so if the write fails the grid stays
        /// empty and the catch reports it.
        /// </summary>
        private void button7_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Tüm Veriler Silenecek Emin Misiniz?", "Veriler Siliniyor", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    int deletetable = 0;
                    deletetable = ZilValData.RowCount - 1;
                    for (int i = 0; i < deletetable; i++)
                    {
                        ZilValData.Rows.RemoveAt(0);

                    }
                    button3.Enabled = true;
                    serialPort1.Write("k");
                    System.Threading.Thread.Sleep(2000);
                }
            }
            catch (Exception p) { MessageBox.Show(p.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning); }

        }

        private void hakkındaToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void bizeUlaşınToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the address in the default browser through the shell.
        /// </summary>
        private void bravazoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.bravazo.example/");
        }

        /// <summary>
        /// Opens the address in the default browser.
        /// </summary>
        private void ralreZaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Process.Start("https://www.ralreza.example/");
        }

        /// <summary>
        /// Opens the address in the default browser.
        /// </summary>
        private void welvaViaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.fenvoro.example/");
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Opens the driver download page in the default browser.
        /// </summary>
        private void uSBDRIVERToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Process.Start("https://links.bravazo.example/CH34x");
        }

        /// <summary>
        /// Opens the firmware loader page in the default browser.
        /// </summary>
        private void vMS01UVer3FirmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.bravazo.example/hex-loader/");
        }

        /// <summary>
        /// Opens the update guide page in the default browser.
        /// </summary>
        private void nasılGüncellerimToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.bravazo.example/guncelleme/");
        }



        /// <summary>
        /// Each click opens another non-modal Form1 window.
        /// </summary>
        private void vMS01UToolStripMenuItem_Click(object sender, EventArgs e)
        {
            {
                new Form1().Show();
            }
        }

        /// <summary>
        /// Each click opens another non-modal Form2 window.
        /// </summary>
        private void vMS03UToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Form2().Show();
        }

        private void bAĞLANTIŞEMASIToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void materialLabel1_Click(object sender, EventArgs e)
        {

        }

        private void saatLabel_Click(object sender, EventArgs e)
        {

        }

        private void dakikaLabel_Click(object sender, EventArgs e)
        {

        }

        private void sureLabel_Click(object sender, EventArgs e)
        {

        }

        private void pztLabel_Click(object sender, EventArgs e)
        {

        }

        private void pztCheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void salLabel_Click(object sender, EventArgs e)
        {

        }

        private void salCheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void çarLabel_Click(object sender, EventArgs e)
        {

        }

        private void çarCheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void perLabel_Click(object sender, EventArgs e)
        {

        }

        private void perCheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cumLabel_Click(object sender, EventArgs e)
        {

        }

        private void cumCheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cmtLabel_Click(object sender, EventArgs e)
        {

        }

        private void cmtCheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void pazLabel_Click(object sender, EventArgs e)
        {

        }

        private void pazCheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Weekday preset: checks Monday to Friday and clears Saturday and Sunday. Unchecking its
        /// own radio raises CheckedChanged once more, which reapplies the same preset and then
        /// stops because nothing changes. Leaving every radio unchecked lets the same preset be
        /// picked again.
        /// </summary>
        private void materialRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            pztCheckBox.Checked = true;
            salCheckBox.Checked = true;
            carCheckBox.Checked = true;
            perCheckBox.Checked = true;
            cumCheckBox.Checked = true;
            cmtCheckBox.Checked = false;
            pazCheckBox.Checked = false;
            materialRadioButton1.Checked = false;
            materialRadioButton2.Checked = false;
            materialRadioButton3.Checked = false;

        }

        /// <summary>
        /// Monday-to-Saturday preset; unchecking works as in the weekday preset.
        /// </summary>
        private void materialRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            pztCheckBox.Checked = true;
            salCheckBox.Checked = true;
            carCheckBox.Checked = true;
            perCheckBox.Checked = true;
            cumCheckBox.Checked = true;
            cmtCheckBox.Checked = true;
            pazCheckBox.Checked = false;
            materialRadioButton1.Checked = false;
            materialRadioButton2.Checked = false;
            materialRadioButton3.Checked = false;
        }

        /// <summary>
        /// Every-day preset; unchecking works as in the weekday preset.
        /// </summary>
        private void materialRadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            pztCheckBox.Checked = true;
            salCheckBox.Checked = true;
            carCheckBox.Checked = true;
            perCheckBox.Checked = true;
            cumCheckBox.Checked = true;
            cmtCheckBox.Checked = true;
            pazCheckBox.Checked = true;
            materialRadioButton1.Checked = false;
            materialRadioButton2.Checked = false;
            materialRadioButton3.Checked = false;
        }

        private void ZilValData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {



        }
        /// <summary>
        /// While alarmsayi is above zero, checks edited cells: hour 0 to 23, minute 0 to 59,
        /// duration 1 to 20, with empty text allowed. A rejected value sets e.Cancel, which keeps
        /// the cell in edit mode, and shows a message. For example, "24" in the hour column is
        /// rejected and "7" passes.
        /// </summary>
        private void ZilValData_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (alarmsayi > 0)
            {
                //Hücrenin saat hücresi olduğunu manuel kontrol edin
                if (e.ColumnIndex == 0)
                {
                    if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        //eklenen bilginin sayı olduğunu kontrol ettik
                        int saatbilgisi;
                        // Text that is no number fails here and gets the same message as an
                        // out-of-range value.
                        if (int.TryParse(e.FormattedValue.ToString(), out saatbilgisi))
                        {
                            //eklenen bilginin negatif bir sayı olmadığını kontrol ettik
                            if (saatbilgisi >= 0 && saatbilgisi <= 23)
                            {
                                e.Cancel = false;


                            }
                            else
                            {
                                e.Cancel = true;
                                System.Windows.Forms.MessageBox.Show("Saat bilgisi için 0-23 arası sayılar girilebilir.");
                            }
                        }
                        else
                        {
                            e.Cancel = true;
                            System.Windows.Forms.MessageBox.Show("Saat bilgisi için 0-23 arası sayılar girilebilir.");
                        }
                    }
                }
                if (e.ColumnIndex == 1)
                {
                    if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        //eklenen bilginin sayı olduğunu kontrol ettik
                        int dakikabilgisi;
                        if (int.TryParse(e.FormattedValue.ToString(), out dakikabilgisi))
                        {
                            //eklenen bilginin negatif bir sayı olmadığını kontrol ettik
                            if (dakikabilgisi >= 0 && dakikabilgisi <= 59)
                            {
                                e.Cancel = false;


                            }
                            else
                            {
                                e.Cancel = true;
                                System.Windows.Forms.MessageBox.Show("Sadece 0-59 arası sayılar girilebilir.");
                            }
                        }
                        else
                        {
                            e.Cancel = true;
                            System.Windows.Forms.MessageBox.Show("Sadece 0-59 arası sayılar girilebilir.");
                        }
                    }
                }
                if (e.ColumnIndex == 2)
                {
                    if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        //eklenen bilginin sayı olduğunu kontrol ettik
                        int sureTime;
                        if (int.TryParse(e.FormattedValue.ToString(), out sureTime))
                        {
                            //eklenen bilginin negatif bir sayı olmadığını kontrol ettik
                            if (sureTime >= 1 && sureTime <= 20)
                            {
                                e.Cancel = false;
                            }
                            else
                            {
                                e.Cancel = true;
                                System.Windows.Forms.MessageBox.Show("Sadece 1-20 arası sayılar girilebilir.");
                            }
                        }
                        else
                        {
                            e.Cancel = true;
                            System.Windows.Forms.MessageBox.Show("Sadece 1-20 arası sayılar girilebilir.");
                        }
                    }
                }
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the client from fcon and runs the check; any exception, from the network or from
        /// reading the record, shows the same message.
        /// </summary>
        private void vMSUSBVersionKontrolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                client = new FireSharp.FirebaseClient(fcon);

                guncelleme();
            }
            catch
            {
                MessageBox.Show("internet bağlantısı sorunu.");

            }
        }
        /// <summary>
        /// Reads the record at "Program/vms-usb" into link and version. Equal text counts as
        /// current; otherwise the link can be opened, but only if it parses as an absolute http or
        /// https address, and anything else gets a message. A null result shows "Kayıt yok".
        /// </summary>
        private void guncelleme()
        {
            FirebaseResponse response = client.Get("Program/vms-usb");
            Firebase pro = response.ResultAs<Firebase>();
            if (pro != null)
            {
                string Version = pro.version;
                if (Version == versionum)
                {

                    MessageBox.Show(Version + " Program versonu Günceldir", "Version Kontrol");
                }
                else
                {
                    if (MessageBox.Show("Programın Son versionu: " + Version + " Yeni versionu indir", "Version Kontrol", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {


                        Uri indirmeAdresi;
                        if (Uri.TryCreate(pro.link, UriKind.Absolute, out indirmeAdresi)
                            && (indirmeAdresi.Scheme == Uri.UriSchemeHttps || indirmeAdresi.Scheme == Uri.UriSchemeHttp))
                        {
                            Process.Start(indirmeAdresi.AbsoluteUri);
                        }
                        else
                        {
                            MessageBox.Show("İndirme bağlantısı geçersiz.", "Version Kontrol");
                        }

                    }
                }

            }
            else
            {
                MessageBox.Show("Kayıt yok");
            }

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the video link in the default browser; any failure is ignored without a message.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://youtu.be/BY2-h0CA6Fg");
            }
            catch (Exception)
            {
            }
        }
    }
}
