// STAND-IN for scope_plotly.exe, the plot program that Form_Scope runs: it reads
// scope/temp_scope.csv (time,pos_cmd,pos_act,...) from the working folder, writes
// scope/temp_scope.html with a plain SVG plot of the command and actual position over time,
// and prints DONE.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

static class ScopePlotly
{
    static int Main()
    {
        var time = new List<double>();
        var cmd = new List<double>();
        var act = new List<double>();
        foreach (string line in File.ReadAllLines("scope/temp_scope.csv"))
        {
            string[] cols = line.Split(',');
            double t, c, a;
            if (cols.Length < 3 || !double.TryParse(cols[0], NumberStyles.Float, CultureInfo.InvariantCulture, out t) ||
                !double.TryParse(cols[1], NumberStyles.Float, CultureInfo.InvariantCulture, out c) ||
                !double.TryParse(cols[2], NumberStyles.Float, CultureInfo.InvariantCulture, out a))
                continue;   // the header
            time.Add(t); cmd.Add(c); act.Add(a);
        }
        if (time.Count == 0)
        {
            Console.WriteLine("no data");
            return 1;
        }

        double t0 = time[0], t1 = Math.Max(time[time.Count - 1], t0 + 1e-9);
        double y0 = Math.Min(Min(cmd), Min(act)), y1 = Math.Max(Math.Max(Max(cmd), Max(act)), y0 + 1e-9);
        var html = new StringBuilder();
        html.Append("<html><body><h3>scope: position over time</h3>\n");
        html.AppendFormat(CultureInfo.InvariantCulture, "<p>time {0} .. {1}, position {2} .. {3}</p>\n", t0, t1, y0, y1);
        html.Append("<svg width=\"800\" height=\"400\" style=\"border:1px solid #888\">\n");
        html.Append(Polyline(time, cmd, t0, t1, y0, y1, "blue"));
        html.Append(Polyline(time, act, t0, t1, y0, y1, "red"));
        html.Append("</svg><p><span style=\"color:blue\">pos_cmd</span> <span style=\"color:red\">pos_act</span></p></body></html>\n");
        File.WriteAllText("scope/temp_scope.html", html.ToString());
        Console.WriteLine("DONE");
        return 0;
    }

    static string Polyline(List<double> x, List<double> y, double x0, double x1, double y0, double y1, string color)
    {
        var points = new StringBuilder();
        for (int i = 0; i < x.Count; i++)
            points.AppendFormat(CultureInfo.InvariantCulture, "{0:0.#},{1:0.#} ", (x[i] - x0) / (x1 - x0) * 800, 400 - (y[i] - y0) / (y1 - y0) * 400);
        return string.Format("<polyline fill=\"none\" stroke=\"{0}\" points=\"{1}\"/>\n", color, points);
    }

    static double Min(List<double> v) { double m = v[0]; foreach (double d in v) m = Math.Min(m, d); return m; }
    static double Max(List<double> v) { double m = v[0]; foreach (double d in v) m = Math.Max(m, d); return m; }
}
