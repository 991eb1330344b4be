// Stand-in for the check that .NET Framework's DataGridView makes when the user leaves the current cell:
// it raises CellValidating for that cell and keeps the cell when a handler cancels. Mono raises
// CellValidating only when a cell leaves edit mode, so a read-only cell is never checked there.
// Compiled into the program only when it is not built on Windows (see src/WindowsFormsApp4.csproj).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace WindowsFormsApp4
{
    static class CellValidation
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private static readonly MethodInfo onCellValidating = typeof(DataGridView).GetMethod("OnCellValidating", Members);
        private static readonly HashSet<DataGridView> watched = new HashSet<DataGridView>();
        private static bool restoring;

        [ModuleInitializer]
        internal static void Start()
        {
            Application.Idle += Watch;
        }

        /// <summary>
        /// Hooks the grids of the open forms.
        /// </summary>
        private static void Watch(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                foreach (FieldInfo field in form.GetType().GetFields(Members).Where(field => field.FieldType == typeof(DataGridView)))
                {
                    if (field.GetValue(form) is DataGridView grid && watched.Add(grid))
                    {
                        grid.CellLeave += Check;
                        grid.Disposed += (s, a) => watched.Remove(grid);
                    }
                }
            }
        }

        /// <summary>
        /// A cell that the user leaves, by a click or by a key in the focused grid, is checked; when the
        /// check cancels, the cell becomes current again.
        /// </summary>
        private static void Check(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (restoring || (!grid.Focused && Control.MouseButtons == MouseButtons.None))
            {
                return;
            }
            object[] cell = { e.ColumnIndex, e.RowIndex, grid[e.ColumnIndex, e.RowIndex].FormattedValue };
            DataGridViewCellValidatingEventArgs check = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs), Members, null, cell, null);
            onCellValidating.Invoke(grid, new object[] { check });
            if (check.Cancel)
            {
                grid.BeginInvoke((Action)(() =>
                {
                    restoring = true;
                    grid.CurrentCell = grid[e.ColumnIndex, e.RowIndex];
                    restoring = false;
                }));
            }
        }
    }
}
