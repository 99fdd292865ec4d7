namespace Syrorel.Net.OpenCellID.Client
{
    /// <summary>
    /// A cell tower's location as OpenCellID.org answers it; all zero when the service has none.
    /// </summary>
    public class CellTowerLocation
    {
        public double lat;
        public double lon;
        public int lac;
        public int mcc;
        public int mnc;
        public int nbSamples;
        public int range;
    }
}
