namespace Syrorel.Net.MapPoint.RenderMap.VirtualEarthCommon
{
    // The MapPoint 3.0 types that VirtualEarthService.cs refers to. Each class is sent only when it
    // is not null; each enum is always serialized, so its first member is the one an unset field sends.
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class Location
    {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class LatLong
    {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class MapViewRepresentations
    {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class MimeData
    {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class Route
    {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class MapView
    {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class FilterExpression
    {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class EntityPropertyValue
    {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class LatLongRectangle
    {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class FindResultMask
    {
    }

    /// <summary>
    /// The base of the spatial filters; XmlInclude lets a FindPolygonSpecification carry a
    /// LatLongRectangleSpatialFilter in its place.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LatLongRectangleSpatialFilter))]
    public abstract partial class SpatialFilter
    {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public enum SnapType
    {

        /// <remarks/>
        Normal,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public enum SegmentPreference
    {

        /// <remarks/>
        Quickest,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public enum DirectionType
    {

        /// <remarks/>
        Other,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public enum DirectionAction
    {

        /// <remarks/>
        Other,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public enum SearchOperatorFlag
    {

        /// <remarks/>
        And,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public enum SortDirection
    {

        /// <remarks/>
        Ascending,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public enum SpatialRelation
    {

        /// <remarks/>
        WithinArea,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public enum MapFontSize
    {

        /// <remarks/>
        Smaller,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public enum MapReturnType
    {

        /// <remarks/>
        ReturnImage,
    }
}
