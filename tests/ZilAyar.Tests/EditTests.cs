/*
 * Checks how the ZilAyar form edits alarm records. It covers adding a record through the three
 * text fields and the day presets, filtering and clamping those fields, the warning for missing
 * input, the 22-record limit, deleting rows, and the range rules applied when leaving a grid cell.
 * Protected handlers (OnKeyPress, OnLeave, ProcessDataGridViewKey) are called through reflection
 * to imitate typing, leaving a field and arrow keys.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZilAyar.Tests
{
    public class EditTests
    {
        private static bool Enabled(WindowsFormsApp4.ZilAyar form, string name)
        {
            return Gui.Do(() => Gui.Field<Control>(form, name).Enabled);
        }

        /// <summary>
        /// Types the three fields, picks a preset if one is named, then clicks Tabloya Ekle.
        /// </summary>
        private static void Fill(WindowsFormsApp4.ZilAyar form, string hour, string minute, string duration, string preset)
        {
            Gui.Do(() =>
            {
                Gui.Field<TextBox>(form, "saatTextBox").Text = hour;
                Gui.Field<TextBox>(form, "dakikaTextBox").Text = minute;
                Gui.Field<TextBox>(form, "sureTextBox").Text = duration;
                if (preset != null)
                {
                    // PerformClick selects the preset, which sets the record's day flags.
                    Gui.Field<RadioButton>(form, preset).PerformClick();
                }
            });
            Gui.Click(form, "button1");
        }

        [Fact]
        public void NewRecordPadsDigitsAndPresetsTickTheirDays()
        {
            using (Session session = new Session(81))
            {
                WindowsFormsApp4.ZilAyar form = session.Form;
                // button3 opens a new record: it adds a row, enables the fields and disables
                // itself until the record is written.
                Gui.Do(() => Gui.Field<Button>(form, "button3").PerformClick());
                Assert.Single(Gui.Rows(form));
                Assert.True(Enabled(form, "saatTextBox"));
                Assert.False(Enabled(form, "button3"));
                // Single digits come back zero-padded, so 7, 5, 3 becomes 07 05 03. Preset 1 ticks
                // the first five days, preset 2 six, and preset 3 all seven.
                Fill(form, "7", "5", "3", "materialRadioButton1");
                Gui.Click(form, "button3");
                Fill(form, "12", "30", "15", "materialRadioButton2");
                Gui.Click(form, "button3");
                Fill(form, "23", "59", "20", "materialRadioButton3");
                Assert.Equal(new[] { "07 05 03 1 1 1 1 1 0 0", "12 30 15 1 1 1 1 1 1 0", "23 59 20 1 1 1 1 1 1 1" }, Gui.Rows(form));
                Assert.False(Enabled(form, "saatTextBox"));
                Assert.True(Enabled(form, "button3"));
            }
        }

        [Fact]
        public void FieldsTakeDigitsOnlyAndAreClampedOnLeaving()
        {
            using (Session session = new Session(82))
            {
                Gui.Do(() => Gui.Field<Button>(session.Form, "button3").PerformClick());
                MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
                MethodInfo onLeave = typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic);
                // Each entry holds the field, the value typed, the value it is clamped to on
                // leaving, and the message shown. A duration of 0 is also set to 20, not 1.
                foreach (string[] field in new[]
                {
                    new[] { "saatTextBox", "25", "23", "Saat Degeri 23 ten Büyük Olamaz.." },
                    new[] { "dakikaTextBox", "75", "59", "Dakika Degeri 59 dan Büyük Olamaz.." },
                    new[] { "sureTextBox", "30", "20", "Alarm Degeri 01-20 sn arası olmalıdır.." },
                    new[] { "sureTextBox", "0", "20", "Alarm Degeri 01-20 sn arası olmalıdır.." },
                })
                {
                    TextBox box = Gui.Do(() => Gui.Field<TextBox>(session.Form, field[0]));
                    // Handled true means the key was refused: letters are dropped and digits pass.
                    Assert.True(Gui.Do(() => Handled(onKeyPress, box, 'a')));
                    Assert.False(Gui.Do(() => Handled(onKeyPress, box, '7')));
                    Gui.Do(() => box.Text = field[1]);
                    // Leaving the field shows a message that Gui.Answer then reads, so this call
                    // goes through Gui.Post rather than Gui.Do.
                    Gui.Post(() => onLeave.Invoke(box, new object[] { EventArgs.Empty }));
                    Assert.Equal(field[3], Gui.Answer());
                    Assert.Equal(field[2], Gui.Do(() => box.Text));
                }
            }
        }

        /// <summary>
        /// OnKeyPress raises KeyPress for the box's handlers, and the method returns whatever they
        /// set in Handled.
        /// </summary>
        private static bool Handled(MethodInfo onKeyPress, TextBox box, char key)
        {
            KeyPressEventArgs press = new KeyPressEventArgs(key);
            onKeyPress.Invoke(box, new object[] { press });
            return press.Handled;
        }

        [Fact]
        public void MissingFieldOrDayGivesTheWarningAndWritesNothing()
        {
            using (Session session = new Session(83))
            {
                WindowsFormsApp4.ZilAyar form = session.Form;
                Gui.Click(form, "button3");
                // The minute is empty, so the warning appears and nothing is written.
                Fill(form, "7", "", "3", "materialRadioButton1");
                Assert.Equal("Bilgilerini Eksizsiz Giriniz.", Gui.Answer());
                // The preset picked in the previous Fill stays selected, so this Fill writes 07 05
                // 03 with its days.
                Fill(form, "7", "5", "3", null);
                Gui.Click(form, "button3");
                // The row opened by button3 has no day chosen, so this Fill warns and the row
                // stays blank, which shows up as an empty string below.
                Fill(form, "8", "0", "3", null);
                Assert.Equal("Bilgilerini Eksizsiz Giriniz.", Gui.Answer());
                Assert.Equal(new[] { "07 05 03 1 1 1 1 1 0 0", "" }, Gui.Rows(form).Select(row => row.Trim()));
            }
        }

        [Fact]
        public void NewRecordStaysOffAtTwentyTwoAlarmsUntilOneIsDeleted()
        {
            using (Session session = new Session(84, string.Join(" ", Enumerable.Repeat("07 30 05 1 1 1 1 1 0 0", 22))))
            {
                WindowsFormsApp4.ZilAyar form = session.Form;
                Assert.Equal(22, Gui.Rows(form).Length);
                // At 22 records button3 is off. Deleting one turns it on, and adding one turns it
                // off again.
                Assert.False(Enabled(form, "button3"));
                Gui.Select(form, 0);
                Gui.Click(form, "button2");
                Assert.True(Enabled(form, "button3"));
                Gui.Click(form, "button3");
                Fill(form, "8", "0", "3", "materialRadioButton1");
                Assert.Equal(22, Gui.Rows(form).Length);
                Assert.False(Enabled(form, "button3"));
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectedRowButNotTheNewRow()
        {
            using (Session session = new Session(85, DeviceTests.TwoAlarms))
            {
                Gui.Select(session.Form, 0);
                Gui.Click(session.Form, "button2");
                Assert.Equal(new[] { "12 15 10 1 1 1 1 1 1 1" }, Gui.Rows(session.Form));
                // Row 1 is now the grid's new-record row, which delete leaves in place. RowCount 2
                // counts it, while Gui.Rows lists only the record.
                Gui.Select(session.Form, 1);
                Gui.Click(session.Form, "button2");
                Assert.Equal(new[] { "12 15 10 1 1 1 1 1 1 1" }, Gui.Rows(session.Form));
                Assert.Equal(2, Gui.Do(() => Gui.Field<DataGridView>(session.Form, "ZilValData").RowCount));
            }
        }

        [Fact]
        public void LeavingAnOutOfRangeCellShowsItsRuleAndKeepsTheCell()
        {
            // Row 0 holds valid values, and row 1 holds 25, 75 and 30, each out of range for its
            // column.
            using (Session session = new Session(86, "07 30 05 1 1 1 1 1 0 0  25 75 30 1 1 1 1 1 0 0"))
            {
                DataGridView grid = Gui.Do(() => Gui.Field<DataGridView>(session.Form, "ZilValData"));
                // ProcessDataGridViewKey is protected; calling it with Right moves the current
                // cell as the arrow key would.
                MethodInfo processKey = typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.Instance | BindingFlags.NonPublic);
                Action right = () => processKey.Invoke(grid, new object[] { new KeyEventArgs(Keys.Right) });
                Func<int[]> current = () => Gui.Do(() => new[] { grid.CurrentCell.RowIndex, grid.CurrentCell.ColumnIndex });
                foreach (int column in new[] { 0, 1, 2 })
                {
                    Gui.Do(() =>
                    {
                        grid.CurrentCell = grid[column, 0];
                        // The leave check in CellValidation runs only while the grid has focus or
                        // a mouse button is down, so the grid is focused before the key.
                        grid.Focus();
                        right();
                    });
                    // Leaving a valid cell lets the current cell move one column right.
                    Assert.Equal(new[] { 0, column + 1 }, current());
                }
                foreach (string[] rule in new[]
                {
                    new[] { "0", "Saat bilgisi için 0-23 arası sayılar girilebilir." },
                    new[] { "1", "Sadece 0-59 arası sayılar girilebilir." },
                    new[] { "2", "Sadece 1-20 arası sayılar girilebilir." },
                })
                {
                    int column = int.Parse(rule[0]);
                    Gui.Do(() =>
                    {
                        // Focusing button3 first takes focus from the grid, so moving off the
                        // previous, still invalid cell is not checked and shows no message.
                        Gui.Field<Button>(session.Form, "button3").Focus();
                        grid.CurrentCell = grid[column, 1];
                        grid.Focus();
                    });
                    // This is posted because the rule appears in a message that Gui.Answer reads.
                    Gui.Post(right);
                    Assert.Equal(rule[1], Gui.Answer());
                    // The check cancelled, so the current cell is put back on the out-of-range
                    // cell.
                    Assert.Equal(new[] { 1, column }, current());
                }
            }
        }
    }
}
