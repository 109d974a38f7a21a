/*
 * Drives a micromouse in an external simulator with a left-hand wall-following rule and draws its
 * route on a 16 by 16 grid of text boxes. On load it checks that the simulator is running through
 * Module1, then binds each grid cell to its text box by name. Each Timer1 tick reads the walls,
 * turns, moves one block, updates the heading and the x, y position held in fields, and writes the
 * heading into the cell just left. The timer stops when the goal input reports 1. The start and
 * stop handlers reset that state through init_data and the simulator through MouseInit.
 */
using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace vb_mms
{
    internal partial class Form1 : System.Windows.Forms.Form
    {
        private TextBox _TextBox250, _TextBox251, _TextBox252, _TextBox253, _TextBox254, _TextBox255, _TextBox256;
        private Label _Label1, _Label2, _Label3, _Label5, _Label6, _Label7, _Label8, _Label9, _Label10;
        private Label _Label11, _Label12, _Label13, _Label14, _Label15, _Label16, _Label17, _Label18;
        private GroupBox _GroupBox1;
        private Button _Button1;

        // map[x, y] is the text box of cell (x, y); direction is the heading, one of the four arrows.
        private Control[,] map;
        /// <summary>
        /// The four arrow strings are compared with direction by value in every turn method, so the
        /// same strings serve both as the displayed text and as the heading state.
        /// </summary>
        private string direction, north, south, east, west;
        /// <summary>
        /// x, y is the cell the mouse is in, with x growing east and y growing north; Lx, Ly is the
        /// last cell the mouse was drawn at, whose arrow is written once the mouse moves on.
        /// </summary>
        private int x, y, Lx, Ly;

        internal virtual TextBox TextBox250
        {
            get { return _TextBox250; }
            set { _TextBox250 = value; }
        }

        internal virtual TextBox TextBox251
        {
            get { return _TextBox251; }
            set { _TextBox251 = value; }
        }

        internal virtual TextBox TextBox252
        {
            get { return _TextBox252; }
            set { _TextBox252 = value; }
        }

        internal virtual TextBox TextBox253
        {
            get { return _TextBox253; }
            set { _TextBox253 = value; }
        }

        internal virtual TextBox TextBox254
        {
            get { return _TextBox254; }
            set { _TextBox254 = value; }
        }

        internal virtual TextBox TextBox255
        {
            get { return _TextBox255; }
            set { _TextBox255 = value; }
        }

        internal virtual TextBox TextBox256
        {
            get { return _TextBox256; }
            set { _TextBox256 = value; }
        }

        internal virtual Label Label1
        {
            get { return _Label1; }
            set { _Label1 = value; }
        }

        internal virtual Label Label2
        {
            get { return _Label2; }
            set { _Label2 = value; }
        }

        internal virtual Label Label3
        {
            get { return _Label3; }
            set { _Label3 = value; }
        }

        internal virtual Label Label5
        {
            get { return _Label5; }
            set { _Label5 = value; }
        }

        internal virtual Label Label6
        {
            get { return _Label6; }
            set { _Label6 = value; }
        }

        internal virtual Label Label7
        {
            get { return _Label7; }
            set { _Label7 = value; }
        }

        internal virtual Label Label8
        {
            get { return _Label8; }
            set { _Label8 = value; }
        }

        internal virtual Label Label9
        {
            get { return _Label9; }
            set { _Label9 = value; }
        }

        internal virtual Label Label10
        {
            get { return _Label10; }
            set { _Label10 = value; }
        }

        internal virtual Label Label11
        {
            get { return _Label11; }
            set { _Label11 = value; }
        }

        internal virtual Label Label12
        {
            get { return _Label12; }
            set { _Label12 = value; }
        }

        internal virtual Label Label13
        {
            get { return _Label13; }
            set { _Label13 = value; }
        }

        internal virtual Label Label14
        {
            get { return _Label14; }
            set { _Label14 = value; }
        }

        internal virtual Label Label15
        {
            get { return _Label15; }
            set { _Label15 = value; }
        }

        internal virtual Label Label16
        {
            get { return _Label16; }
            set { _Label16 = value; }
        }

        internal virtual Label Label17
        {
            get { return _Label17; }
            set { _Label17 = value; }
        }

        internal virtual Label Label18
        {
            get { return _Label18; }
            set { _Label18 = value; }
        }

        public virtual GroupBox GroupBox1
        {
            get { return _GroupBox1; }
            set { _GroupBox1 = value; }
        }

        public virtual Button Button1
        {
            get { return _Button1; }
            // Moving the Click handler from the old button to the new one keeps Button1_Click
            // attached to the current button only, once, whenever the property is reassigned.
            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        // マウスシミュレーターのexe実行確認
        private void Form1_Load(object sender, EventArgs e)
        {
            // A return of 0 from SimInit is taken as the simulator not running; a message is shown
            // and the app is ended before any grid or state setup.
            if (Module1.SimInit() == 0)
            {
                Interaction.MsgBox("マイクロマウスシミュレーターが実行されていません。", MsgBoxStyle.OkOnly, null);
                Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
            }
            init_data();
            // textbox_to_map uses the fields x and y as its loop counters, so they are left at 16
            // here; init_data in Command1_Click sets them back to 0 before a run.
            textbox_to_map();
            north = "↑";
            south = "↓";
            east = "→";
            west = "←";
        }

        // start 
        private void Command1_Click(object sender, EventArgs e)
        {
            init_data();
            // State and the simulator mouse are both reset before the timer starts, so the first
            // tick begins at cell (0, 0) heading north.
            Module1.MouseInit();
            Timer1.Enabled = true;
        }

        // stop
        private void Command2_Click(object sender, EventArgs e)
        {
            // The timer is disabled first so no tick moves the mouse while the state and the
            // simulator mouse are being reset.
            Timer1.Enabled = false;
            init_data();
            Module1.MouseInit();
        }

        private void init_data()
        {
            direction = north;
            x = 0;
            y = 0;
            Lx = 0;
            Ly = 0;
        }

        // チェック
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // The first open side in the order left, front, right is taken, and a dead end turns
            // the mouse around; a 0 from an Input function means that side has no wall.
            if (Module1.InputLW() == 0) // 左が空いている：左を向く
            {
                Module1.TurnLeft(90);
                direction_Left();
            }
            else if (Module1.InputFW() == 0) // 左は壁で前が空いている：直進
            {
                direction_Fwd();
            }
            else if (Module1.InputRW() == 0) // 左・前は壁で右が空いている：右を向く
            {
                Module1.TurnRight(90);
                direction_Right();
            }
            else // 左・前・右は壁：反転
            {
                Module1.Turn180();
                direction_Rev();
            }
            // Each branch above has already advanced x, y by one cell in the new heading, matching
            // this single block move.
            Module1.MoveBlock(1);                                               // 1ブロック進む
            direction_to_map();
            // The arrow for the cell just left is drawn before the goal check, so the last step is
            // shown when the timer stops.
            if (Module1.InputGL() == 1)
            {
                Timer1.Enabled = false;
            }
        }

        private void textbox_to_map()
        {
            // 位置データ
            for (y = 0; y <= 15; y++)                                           // Y は上下
            {
                for (x = 0; x <= 15; x++)                                       // X は左右
                {
                    foreach (Control c in Controls)
                    {
                        // Cells are numbered row by row from 1: cell (x, y) matches the name
                        // TextBox plus y*16+x+1, so (0, 0) is TextBox1, (15, 0) is TextBox16 and
                        // (15, 15) is TextBox256.
                        if (c.Name == "TextBox" + (y * 16 + x + 1))
                        {
                            map[x, y] = c;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns the heading a quarter to the left and steps one cell in the new heading; facing
        /// north at (3, 4) gives west at (2, 4). If direction matches none of the four arrows,
        /// nothing changes.
        /// </summary>
        private void direction_Left()
        {
            // 左を向いた。
            if (direction == north)
            {
                direction = west;
                x -= 1;
            }
            else if (direction == south)
            {
                direction = east;
                x += 1;
            }
            else if (direction == east)
            {
                direction = north;
                y += 1;
            }
            else if (direction == west)
            {
                direction = south;
                y -= 1;
            }
        }

        /// <summary>
        /// Keeps the heading and steps one cell: north adds 1 to y, south subtracts 1, east adds 1
        /// to x and west subtracts 1.
        /// </summary>
        private void direction_Fwd()
        {
            // 直進した。
            if (direction == north)
            {
                y += 1;
            }
            else if (direction == south)
            {
                y -= 1;

            }
            else if (direction == east)
            {
                x += 1;
            }
            else if (direction == west)
            {
                x -= 1;
            }
        }

        /// <summary>
        /// Turns a quarter to the right and steps one cell in the new heading; facing east at (5,
        /// 2) gives south at (5, 1).
        /// </summary>
        private void direction_Right()
        {
            // 右を向いた。
            if (direction == north)
            {
                direction = east;
                x += 1;
            }
            else if (direction == south)
            {
                direction = west;
                x -= 1;
            }
            else if (direction == east)
            {
                direction = south;
                y -= 1;
            }
            else if (direction == west)
            {
                direction = north;
                y += 1;

            }
        }

        /// <summary>
        /// Reverses the heading and steps one cell back the way the mouse came; facing north at (0,
        /// 3) gives south at (0, 2).
        /// </summary>
        private void direction_Rev()
        {
            // 反転した。
            if (direction == north)
            {
                direction = south;
                y -= 1;
            }
            else if (direction == south)
            {
                direction = north;
                y += 1;
            }
            else if (direction == east)
            {
                direction = west;
                x -= 1;
            }
            else if (direction == west)
            {
                direction = east;
                x += 1;
            }
        }

        /// <summary>
        /// Writes the current heading into the last cell Lx, Ly, which is the heading the mouse
        /// took out of that cell, then makes the current cell the last one. On the first tick from
        /// (0, 0) heading north the mouse reaches (0, 1), so map[0, 0] gets the up arrow and Lx, Ly
        /// become (0, 1).
        /// </summary>
        private void direction_to_map()
        {
            // マップサイズを超えたら何もしない。
            if (x < 0 || x > 15)
            {
                // Returning here also skips the Lx, Ly update, so while the position is off the
                // grid the last drawn cell stays the same and the next in-range position draws
                // into it.
                return;
            }
            if (y < 0 || y > 15)
            {
                return;
            }
            // When both the current and the last cell are the origin there is no step to draw.
            if (x == 0 && Lx == 0 && y == 0 && Ly == 0)
            {
                return;
            }
            map[Lx, Ly].Text = direction;
            Lx = x;
            Ly = y;
        }

        // クリア
        private void Button1_Click(object sender, EventArgs e)
        {
            // Its own loop counters leave the mouse position x, y as it is.
            for (int y = 0; y <= 15; y++)
            {
                for (int x = 0; x <= 15; x++)
                {
                    map[x, y].Text = "";
                }
            }
        }
    }
}
