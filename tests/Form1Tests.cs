using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace vb_mms
{
    /// <summary>
    /// Drives Form1 as the program does: shown, its own buttons clicked and its own Timer1 ticking,
    /// with the simulator stand-in of stubs/ on the 4×3 maze of maze.txt. Its left-hand path goes
    /// north, right into a dead end at (1,2), back, left and straight down to the start cell, and by
    /// left and right turns on to the goal at (2,2).
    /// </summary>
    public class Form1Tests : IDisposable
    {
        // The 13 rows above the maze, and the whole grid, empty.
        private static readonly string Above = new StringBuilder().Insert(0, "................\n", 13).ToString();
        private static readonly string Blank = Above + "................\n................\n................\n";
        // The grid once the mouse has reached the goal.
        private static readonly string Goal = Above + "↓←..............\n" + "↓→↑.............\n" + "→↑..............\n";
        private readonly Form1 form;

        public Form1Tests()
        {
            Environment.SetEnvironmentVariable("VBMMS_MAZE", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "maze.txt"));
            form = new Form1();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        // The grid as the form shows it, north at the top, "." for an empty box.
        private string Grid()
        {
            StringBuilder grid = new StringBuilder();
            for (int y = 15; y >= 0; y--)
            {
                for (int x = 0; x < 16; x++)
                {
                    string text = form.Controls["TextBox" + (y * 16 + x + 1)].Text;
                    grid.Append(text == "" ? "." : text);
                }
                grid.Append('\n');
            }
            return grid.ToString();
        }

        // Runs the form's message loop, and so its timer, until done or the time is up.
        private void Pump(Func<bool> done, int milliseconds = 20000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        private void RunToGoal()
        {
            form.Command1.PerformClick();
            Pump(() => !form.Timer1.Enabled);
        }

        [Fact]
        public void StartDrawsTheWayTheMouseLeftEachCellAndStopsAtTheGoal()
        {
            RunToGoal();

            Assert.False(form.Timer1.Enabled);
            Assert.Equal(Goal, Grid());
        }

        [Fact]
        public void StopHaltsTheMouseAndStartBeginsAgainFromTheStartCell()
        {
            form.Command1.PerformClick();
            Pump(() => form.Controls["TextBox17"].Text != "");
            form.Command2.PerformClick();
            string stopped = Grid();
            Pump(() => false, 1000);

            Assert.False(form.Timer1.Enabled);
            Assert.Equal(stopped, Grid());
            Assert.Equal(Above + "................\n" + "↑...............\n" + "↑...............\n", stopped);

            form.Button1.PerformClick();
            form.Command1.PerformClick();
            Pump(() => Grid() != Blank);

            Assert.Equal(Above + "................\n" + "................\n" + "↑...............\n", Grid());
        }

        [Fact]
        public void ClearBlanksEveryBox()
        {
            RunToGoal();
            form.Button1.PerformClick();

            Assert.Equal(Blank, Grid());

            // Cleared while the mouse runs, at (0,2), the arrows go on from there; every cell that
            // was drawn then is drawn again on the way to the goal.
            form.Command1.PerformClick();
            Pump(() => form.Controls["TextBox17"].Text != "");
            form.Button1.PerformClick();
            Pump(() => !form.Timer1.Enabled);

            Assert.Equal(Goal, Grid());
        }
    }
}
