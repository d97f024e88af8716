/*
 * The maker's graph control: the vendor's scatter graph, used as it is.
 */
namespace RALMENEX.Controls.Charting
{
    public class Graph : NationalInstruments.UI.WindowsForms.ScatterGraph { }
}
