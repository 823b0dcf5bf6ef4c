/*
 * Samples one axis's command and actual position on a timer and draws both as lines in a sliding
 * time window. The settings are read from the FORM_GRAPHROUGH section once, at construction. Each
 * tick appends an (elapsed ms, position) point to both lists, trims points older than the window
 * and invalidates the panel. The panel's Paint handler then scales the points to pixels, with the
 * newest at the right edge.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RalvoRio
{
    // a rough live graph of one axis' command and actual position, as the FORM_GRAPHROUGH ini keys set it
    public class Form_GraphRough : Form
    {
        private Panel panelGraph;
        private Label lbPos;
        private Timer timer1;

        private int nDispAx;
        private int nMinPos;
        private int nMaxPos;
        private int nMaxTime;
        private DateTime timeStart;
        private List<Point> listCmd = new List<Point>();    // (ms, position)
        /// <summary>
        /// Kept index-aligned with listCmd: both lists gain one point per good tick and lose one
        /// per trim.
        /// </summary>
        private List<Point> listAct = new List<Point>();

        public Form_GraphRough()
        {
            CIni ini = new CIni();
            // Convert.ToInt32 throws FormatException on an empty ini value, so a missing key stops
            // the form from being created.
            nDispAx = Convert.ToInt32(ini.ReadIniFile("FORM_GRAPHROUGH", "DispAx"));
            nMinPos = Convert.ToInt32(ini.ReadIniFile("FORM_GRAPHROUGH", "DispMinPos"));
            nMaxPos = Convert.ToInt32(ini.ReadIniFile("FORM_GRAPHROUGH", "DispMaxPos"));
            nMaxTime = Convert.ToInt32(ini.ReadIniFile("FORM_GRAPHROUGH", "DispMaxTime"));

            InitializeComponent();
            // Math.Max keeps the interval at 1 ms or more, because Timer.Interval rejects values
            // below 1.
            timer1.Interval = Math.Max(1, Convert.ToInt32(ini.ReadIniFile("FORM_GRAPHROUGH", "DispSamplingTime")));
            timeStart = DateTime.Now;
            timer1.Start();
        }

        private void InitializeComponent()
        {
            this.panelGraph = new Panel();
            this.lbPos = new Label();
            this.timer1 = new Timer();

            this.lbPos.Name = "lbPos";
            this.lbPos.Dock = DockStyle.Top;
            this.lbPos.Height = 20;

            this.panelGraph.Name = "panelGraph";
            this.panelGraph.Dock = DockStyle.Fill;
            this.panelGraph.BackColor = Color.White;
            this.panelGraph.Paint += new PaintEventHandler(this.panelGraph_Paint);

            this.timer1.Tick += new EventHandler(this.timer1_Tick);

            this.ClientSize = new Size(600, 320);
            this.Controls.Add(this.panelGraph);
            this.Controls.Add(this.lbPos);
            this.Name = "Form_GraphRough";
            this.Text = string.Format("graph rough: axis_{0}", nDispAx);
            this.Disposed += new EventHandler(this.Form_GraphRough_Disposed);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            CDevice device = CDevice.GetInstance();
            int nCmd = 0, nAct = 0;
            // A tick with no connection or a failed read adds no point, so a gap in sampling is
            // drawn as one straight segment.
            if (device.nConnect != CDefines.nConnect ||
                device.snetapi.GetCommandPosition(nDispAx, ref nCmd) != 0 ||
                device.snetapi.GetActualPosition(nDispAx, ref nAct) != 0)
                return;

            int nTime = (int)(DateTime.Now - timeStart).TotalMilliseconds;
            listCmd.Add(new Point(nTime, nCmd));
            listAct.Add(new Point(nTime, nAct));
            // Drops points older than DispMaxTime ms. With DispMaxTime 5000 at nTime 12000, every
            // point before 7000 is removed.
            while (listCmd.Count > 0 && listCmd[0].X < nTime - nMaxTime)
            {
                listCmd.RemoveAt(0);
                listAct.RemoveAt(0);
            }
            lbPos.Text = string.Format("cmd: {0}  act: {1}", nCmd, nAct);
            panelGraph.Invalidate();
        }

        private void panelGraph_Paint(object sender, PaintEventArgs e)
        {
            if (listCmd.Count < 2)
                return;
            // The newest sample's time is the right edge; older samples are placed to its left.
            int nEnd = listCmd[listCmd.Count - 1].X;
            DrawCurve(e.Graphics, listCmd, nEnd, Pens.Blue);
            DrawCurve(e.Graphics, listAct, nEnd, Pens.Red);
        }

        // x spans the last DispMaxTime ms, y DispMinPos .. DispMaxPos
        private void DrawCurve(Graphics g, List<Point> list, int nEnd, Pen pen)
        {
            Size size = panelGraph.ClientSize;
            PointF[] points = new PointF[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                // With width 600 and DispMaxTime 5000, a point 2500 ms older than the newest lands
                // at x = 600 - 2500*600/5000 = 300.
                float x = size.Width - (float)(nEnd - list[i].X) * size.Width / nMaxTime;
                // y grows upward from DispMinPos at the bottom. With height 300 and a range of
                // 0..1000, position 250 gives y = 300 - 250*300/1000 = 225.
                float y = size.Height - (float)(list[i].Y - nMinPos) * size.Height / (nMaxPos - nMinPos);
                points[i] = new PointF(x, y);
            }
            g.DrawLines(pen, points);
        }

        private void Form_GraphRough_Disposed(object sender, EventArgs e)
        {
            // Stops sampling once the form is gone.
            timer1.Stop();
        }
    }
}
