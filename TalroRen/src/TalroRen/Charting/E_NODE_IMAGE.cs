namespace TalroRen.Charting
{
    /// <summary>
    /// Image indices of the chart explorer tree (imageTreeViewMarkers): 0 an area or device
    /// without a charted value, 1 one with a charted value, 3 a value not on the chart, 4 a value
    /// on the chart.
    /// </summary>
    public enum E_NODE_IMAGE
    {
        OM_VALUE = 3,
        ON_TRACK_OM_VALUE = 4
    }
}
