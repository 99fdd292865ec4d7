/*
 * Defines the data classes exchanged with an XML web service for routes, directions, map images,
 * pushpins and entity searches, all shaped for System.Xml.Serialization in the service's XML
 * namespace. Each class is a set of fields behind pass-through properties with no validation, so
 * any value, null, negative number or duplicate is stored and sent as given. Request objects nest:
 * MapSpecification gathers Options, Pushpins, Polygons, Views and a Route, and each Find
 * specification combines a FindFilter and FindOptions with a spatial filter, a route or a list of
 * entity IDs. RouteItinerary nests Segments, each holding a Waypoint and its Directions. Where a
 * constructor sets a field, the value matches the property's DefaultValue, so the serializer
 * leaves unchanged values out of the XML.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Description;
using System.Xml.Serialization;
using Syrorel.Net.MapPoint.RenderMap.VirtualEarthImaging;

namespace Syrorel.Net.MapPoint.RenderMap.VirtualEarthCommon
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class Waypoint
    {

        /// <summary>
        /// Waypoint holds a Location, a SnapType, a Name and a second Location, CalculatedLocation.
        /// Nothing here ties CalculatedLocation to Location, so either can be null or set on its
        /// own. A null reference is written as an absent element rather than an empty one.
        /// </summary>
        private Location locationField;

        private SnapType snapField;

        private string nameField;

        private Location calculatedLocationField;

        /// <remarks/>
        public Location Location
        {
            // DebuggerStepThrough on each class makes the debugger step over these accessors, so a
            // breakpoint has to be set inside them to stop here. DesignerCategory("code") keeps
            // the designer from opening these classes as components.
            get
            {
                // The getters and setters only read and write the backing field. The serializer
                // goes through them, so a member it must read and write needs both a public getter
                // and a public setter.
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }

        /// <remarks/>
        public SnapType Snap
        {
            get
            {
                return this.snapField;
            }
            set
            {
                this.snapField = value;
            }
        }

        /// <remarks/>
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public Location CalculatedLocation
        {
            get
            {
                return this.calculatedLocationField;
            }
            set
            {
                this.calculatedLocationField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class SegmentOptions
    {

        /// <summary>
        /// Preference carries no DefaultValue attribute, so unlike the two flags below it is never
        /// left out for equalling one particular value.
        /// </summary>
        private SegmentPreference preferenceField;

        private bool calculateSegmentMapViewField;

        private bool calculateDirectionMapViewField;

        /// <summary>
        /// Starting both flags at true keeps each equal to its DefaultValue(true), so a new
        /// SegmentOptions serializes with neither flag element. Setting CalculateDirectionMapView
        /// to false adds exactly that one element, with the value false.
        /// </summary>
        public SegmentOptions()
        {
            this.calculateSegmentMapViewField = true;
            this.calculateDirectionMapViewField = true;
        }

        /// <remarks/>
        public SegmentPreference Preference
        {
            get
            {
                return this.preferenceField;
            }
            set
            {
                this.preferenceField = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool CalculateSegmentMapView
        {
            get
            {
                return this.calculateSegmentMapViewField;
            }
            set
            {
                // Assigning true after a false restores the default, and the element drops out of
                // the next serialized request.
                this.calculateSegmentMapViewField = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool CalculateDirectionMapView
        {
            get
            {
                return this.calculateDirectionMapViewField;
            }
            set
            {
                this.calculateDirectionMapViewField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class DriverProfile
    {

        /// <summary>
        /// DriverProfile holds two int day times and a PreferredRoadTypes reference. The ints have
        /// no range check, so any int, including negatives other than -1 or values past a day's
        /// length, is stored and sent unchanged.
        /// </summary>
        private int dayStartTimeField;

        private int dayEndTimeField;

        /// <summary>
        /// The constructor does not create this object, so it stays null until assigned and is then
        /// omitted. A caller that wants road weights must build a PreferredRoadTypes and assign it.
        /// </summary>
        private PreferredRoadTypes preferredRoadTypesField;

        /// <summary>
        /// -1 matches DefaultValue(-1) on both day-time properties, so a profile whose times are
        /// never assigned sends neither element. Assigning 0 behaves differently: 0 is not the
        /// default, so it is written.
        /// </summary>
        public DriverProfile()
        {
            this.dayStartTimeField = -1;
            this.dayEndTimeField = -1;
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(-1)]
        public int DayStartTime
        {
            get
            {
                return this.dayStartTimeField;
            }
            set
            {
                this.dayStartTimeField = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(-1)]
        public int DayEndTime
        {
            get
            {
                return this.dayEndTimeField;
            }
            set
            {
                this.dayEndTimeField = value;
            }
        }

        /// <remarks/>
        public PreferredRoadTypes PreferredRoadTypes
        {
            get
            {
                return this.preferredRoadTypesField;
            }
            set
            {
                // Assigning null removes the whole PreferredRoadTypes element, including any
                // weights changed on the earlier object.
                this.preferredRoadTypesField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class PreferredRoadTypes
    {

        /// <summary>
        /// Five independent double weights. No code here checks a range or a relation between them,
        /// so values such as 2.0 or -1 are kept as given.
        /// </summary>
        private double highwaysField;

        private double majorRoadsField;

        private double minorRoadsField;

        private double tollRoadsField;

        private double ferriesField;

        /// <summary>
        /// Each weight starts at 0.5, the same as its DefaultValue(0.5D), so only weights moved
        /// away from 0.5 reach the XML. Setting Highways to 0.9 and TollRoads to 0.1 writes exactly
        /// those two elements and omits the other three.
        /// </summary>
        public PreferredRoadTypes()
        {
            this.highwaysField = 0.5D;
            this.majorRoadsField = 0.5D;
            this.minorRoadsField = 0.5D;
            this.tollRoadsField = 0.5D;
            this.ferriesField = 0.5D;
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0.5D)]
        public double Highways
        {
            get
            {
                return this.highwaysField;
            }
            set
            {
                this.highwaysField = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0.5D)]
        public double MajorRoads
        {
            get
            {
                return this.majorRoadsField;
            }
            set
            {
                this.majorRoadsField = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0.5D)]
        public double MinorRoads
        {
            get
            {
                return this.minorRoadsField;
            }
            // The default test is an exact double comparison. An assigned value that is exactly
            // 0.5, such as 1.0 / 2, is treated as the default and omitted, while 0.49999 is
            // written.
            set
            {
                this.minorRoadsField = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0.5D)]
        public double TollRoads
        {
            get
            {
                return this.tollRoadsField;
            }
            set
            {
                this.tollRoadsField = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0.5D)]
        public double Ferries
        {
            get
            {
                return this.ferriesField;
            }
            set
            {
                this.ferriesField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RouteItinerary
    {

        /// <summary>
        /// RouteItinerary is the top of a three-level tree: itinerary, Segments, then each
        /// segment's Directions. Each level repeats TripTime, DrivingTime, Distance and View.
        /// Nothing here computes these totals or checks that segment values add up to them.
        /// </summary>
        private Segment[] segmentsField;

        /// <summary>
        /// The two times are long and Distance is a double, and none has a DefaultValue, so zero is
        /// written like any other value rather than omitted.
        /// </summary>
        private long tripTimeField;

        private long drivingTimeField;

        private double distanceField;

        /// <summary>
        /// MapViewRepresentations is also the View type on Segment, Direction and MapImage. A null
        /// View leaves the element out.
        /// </summary>
        private MapViewRepresentations viewField;

        /// <remarks/>
        public Segment[] Segments
        {
            get
            {
                return this.segmentsField;
            }
            // Stores the array itself, not a copy. Changing an element of the caller's array
            // afterwards changes what this itinerary holds and what it serializes.
            set
            {
                this.segmentsField = value;
            }
        }

        /// <remarks/>
        public long TripTime
        {
            get
            {
                return this.tripTimeField;
            }
            set
            {
                this.tripTimeField = value;
            }
        }

        /// <remarks/>
        public long DrivingTime
        {
            get
            {
                return this.drivingTimeField;
            }
            set
            {
                this.drivingTimeField = value;
            }
        }

        /// <remarks/>
        public double Distance
        {
            get
            {
                return this.distanceField;
            }
            set
            {
                this.distanceField = value;
            }
        }

        /// <remarks/>
        public MapViewRepresentations View
        {
            get
            {
                return this.viewField;
            }
            set
            {
                this.viewField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class Segment
    {

        /// <summary>
        /// Each Segment carries its Waypoint and an ordered Directions array. The array order is
        /// the order of the Direction elements in the XML. A null array omits the element, while an
        /// empty array writes an empty Directions element.
        /// </summary>
        private Waypoint waypointField;

        private Direction[] directionsField;

        /// <summary>
        /// These are the same three measures as on RouteItinerary, with matching types, so segment
        /// values can be compared with the itinerary's or added up without conversion.
        /// </summary>
        private long tripTimeField;

        private long drivingTimeField;

        private double distanceField;

        private MapViewRepresentations viewField;

        /// <remarks/>
        public Waypoint Waypoint
        {
            get
            {
                return this.waypointField;
            }
            set
            {
                this.waypointField = value;
            }
        }

        /// <remarks/>
        public Direction[] Directions
        {
            get
            {
                // Returns the stored array, not a copy. A caller that sorts it in place reorders
                // this segment's directions for every other holder of the Segment.
                return this.directionsField;
            }
            set
            {
                this.directionsField = value;
            }
        }

        /// <remarks/>
        public long TripTime
        {
            get
            {
                return this.tripTimeField;
            }
            set
            {
                this.tripTimeField = value;
            }
        }

        /// <remarks/>
        public long DrivingTime
        {
            get
            {
                return this.drivingTimeField;
            }
            set
            {
                this.drivingTimeField = value;
            }
        }

        /// <remarks/>
        public double Distance
        {
            get
            {
                return this.distanceField;
            }
            set
            {
                this.distanceField = value;
            }
        }

        /// <remarks/>
        public MapViewRepresentations View
        {
            get
            {
                return this.viewField;
            }
            set
            {
                this.viewField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class Direction
    {

        /// <summary>
        /// A Direction mixes a position with text and numbers, and every member is independent. For
        /// instance, FormattedInstruction is not derived from Instruction here, and either may be
        /// null while the other is set.
        /// </summary>
        private LatLong latLongField;

        private DirectionType directionTypeField;

        private DirectionAction actionField;

        /// <summary>
        /// Bearings are float while Distance is double. A float keeps only about seven significant
        /// digits, so a bearing of 123.456789 is held as about 123.4568. Compare bearings with a
        /// tolerance, not exact equality.
        /// </summary>
        private float bearingOutOfTurnField;

        private float bearingIntoTurnField;

        private long durationField;

        private double distanceField;

        /// <summary>
        /// Each of the three strings is omitted from the XML when null. An empty string still
        /// writes an empty element.
        /// </summary>
        private string towardsField;

        private string instructionField;

        private string formattedInstructionField;

        /// <summary>
        /// ID is an int with no DefaultValue, so a Direction whose ID was never set still writes 0.
        /// Nothing here makes IDs unique within a Segment.
        /// </summary>
        private int idField;

        private MapViewRepresentations viewField;

        /// <remarks/>
        public LatLong LatLong
        {
            get
            {
                return this.latLongField;
            }
            set
            {
                this.latLongField = value;
            }
        }

        /// <remarks/>
        public DirectionType DirectionType
        {
            get
            {
                return this.directionTypeField;
            }
            set
            {
                this.directionTypeField = value;
            }
        }

        /// <remarks/>
        public DirectionAction Action
        {
            get
            {
                return this.actionField;
            }
            set
            {
                this.actionField = value;
            }
        }

        /// <remarks/>
        public float BearingOutOfTurn
        {
            get
            {
                return this.bearingOutOfTurnField;
            }
            set
            {
                this.bearingOutOfTurnField = value;
            }
        }

        /// <remarks/>
        public float BearingIntoTurn
        {
            get
            {
                return this.bearingIntoTurnField;
            }
            set
            {
                this.bearingIntoTurnField = value;
            }
        }

        /// <remarks/>
        public long Duration
        {
            get
            {
                return this.durationField;
            }
            set
            {
                this.durationField = value;
            }
        }

        /// <remarks/>
        public double Distance
        {
            get
            {
                return this.distanceField;
            }
            set
            {
                this.distanceField = value;
            }
        }

        /// <remarks/>
        public string Towards
        {
            get
            {
                return this.towardsField;
            }
            set
            {
                this.towardsField = value;
            }
        }

        /// <remarks/>
        public string Instruction
        {
            get
            {
                return this.instructionField;
            }
            set
            {
                this.instructionField = value;
            }
        }

        /// <remarks/>
        public string FormattedInstruction
        {
            get
            {
                return this.formattedInstructionField;
            }
            set
            {
                this.formattedInstructionField = value;
            }
        }

        /// <remarks/>
        public int ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public MapViewRepresentations View
        {
            get
            {
                return this.viewField;
            }
            set
            {
                this.viewField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CalculatedRouteRepresentation
    {

        /// <summary>
        /// DataType base64Binary makes the serializer write the bytes as base64 text, so every 3
        /// bytes become 4 characters. A 300-byte array is written as 400 characters, and a null
        /// array omits the element.
        /// </summary>
        private byte[] bitsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Bits
        {
            get
            {
                return this.bitsField;
            }
            set
            {
                // Keeps the caller's array reference, so later writes into that array change the
                // bytes this object serializes.
                this.bitsField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class PixelRectangle
    {

        /// <summary>
        /// Four int edges with no ordering rule enforced: Top may exceed Bottom, or Left exceed
        /// Right, and the values are kept as given. Without Order settings the serializer follows
        /// member order, so reordering these properties changes the XML element sequence.
        /// </summary>
        private int bottomField;

        private int leftField;

        private int rightField;

        private int topField;

        /// <remarks/>
        public int Bottom
        {
            get
            {
                return this.bottomField;
            }
            set
            {
                this.bottomField = value;
            }
        }

        /// <remarks/>
        public int Left
        {
            get
            {
                return this.leftField;
            }
            set
            {
                this.leftField = value;
            }
        }

        /// <remarks/>
        public int Right
        {
            get
            {
                return this.rightField;
            }
            set
            {
                this.rightField = value;
            }
        }

        /// <remarks/>
        public int Top
        {
            get
            {
                return this.topField;
            }
            set
            {
                this.topField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class HotArea
    {

        /// <summary>
        /// A HotArea holds two PixelRectangle references and a PinID string, and both rectangles
        /// may be null. PinID is only a string here, with no lookup that links it to a Pushpin
        /// carrying the same PinID.
        /// </summary>
        private PixelRectangle iconRectangleField;

        private PixelRectangle labelRectangleField;

        private string pinIDField;

        /// <remarks/>
        public PixelRectangle IconRectangle
        {
            get
            {
                return this.iconRectangleField;
            }
            set
            {
                this.iconRectangleField = value;
            }
        }

        /// <remarks/>
        public PixelRectangle LabelRectangle
        {
            get
            {
                return this.labelRectangleField;
            }
            set
            {
                this.labelRectangleField = value;
            }
        }

        /// <remarks/>
        public string PinID
        {
            get
            {
                return this.pinIDField;
            }
            set
            {
                this.pinIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class MapImage
    {

        /// <summary>
        /// MapImage holds HotAreas, MimeData, a View and a Url. Nothing here requires any of them
        /// or makes MimeData and Url exclusive, so a reader must check each one for null before
        /// use.
        /// </summary>
        private HotArea[] hotAreasField;

        private MimeData mimeDataField;

        private MapViewRepresentations viewField;

        private string urlField;

        /// <remarks/>
        public HotArea[] HotAreas
        {
            get
            {
                return this.hotAreasField;
            }
            set
            {
                this.hotAreasField = value;
            }
        }

        /// <remarks/>
        public MimeData MimeData
        {
            get
            {
                return this.mimeDataField;
            }
            set
            {
                this.mimeDataField = value;
            }
        }

        /// <remarks/>
        public MapViewRepresentations View
        {
            get
            {
                return this.viewField;
            }
            set
            {
                this.viewField = value;
            }
        }

        /// <remarks/>
        public string Url
        {
            get
            {
                return this.urlField;
            }
            set
            {
                this.urlField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class PixelCoord
    {

        /// <summary>
        /// X and Y are ints with no DefaultValue, so a point at 0,0 is still written as two
        /// elements. Negative values are accepted unchanged.
        /// </summary>
        private int xField;

        private int yField;

        /// <remarks/>
        public int X
        {
            get
            {
                return this.xField;
            }
            set
            {
                this.xField = value;
            }
        }

        /// <remarks/>
        public int Y
        {
            get
            {
                return this.yField;
            }
            set
            {
                this.yField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class Pushpin
    {

        /// <summary>
        /// A Pushpin can carry both a LatLong and a Pixel. Both are references that may be set
        /// together or both left null, and nothing here chooses between them or checks that one is
        /// present.
        /// </summary>
        private string iconDataSourceField;

        private string iconNameField;

        private string labelField;

        private LatLong latLongField;

        /// <summary>
        /// PinID is a free string. Duplicate IDs across pins in one MapSpecification are not
        /// rejected here.
        /// </summary>
        private string pinIDField;

        private PixelCoord pixelField;

        /// <summary>
        /// Both bool flags lack a DefaultValue, so they are always written, false included.
        /// </summary>
        private bool returnsHotAreaField;

        private bool labelNearbyRoadsField;

        /// <remarks/>
        public string IconDataSource
        {
            get
            {
                return this.iconDataSourceField;
            }
            set
            {
                this.iconDataSourceField = value;
            }
        }

        /// <remarks/>
        public string IconName
        {
            get
            {
                return this.iconNameField;
            }
            set
            {
                this.iconNameField = value;
            }
        }

        /// <remarks/>
        public string Label
        {
            get
            {
                return this.labelField;
            }
            set
            {
                this.labelField = value;
            }
        }

        /// <remarks/>
        public LatLong LatLong
        {
            get
            {
                return this.latLongField;
            }
            set
            {
                this.latLongField = value;
            }
        }

        /// <remarks/>
        public string PinID
        {
            get
            {
                return this.pinIDField;
            }
            set
            {
                this.pinIDField = value;
            }
        }

        /// <remarks/>
        public PixelCoord Pixel
        {
            get
            {
                return this.pixelField;
            }
            set
            {
                // Stores the PixelCoord reference as given, so the same coordinate object assigned
                // to two pins is shared by both.
                this.pixelField = value;
            }
        }

        /// <remarks/>
        public bool ReturnsHotArea
        {
            get
            {
                return this.returnsHotAreaField;
            }
            set
            {
                this.returnsHotAreaField = value;
            }
        }

        /// <remarks/>
        public bool LabelNearbyRoads
        {
            get
            {
                return this.labelNearbyRoadsField;
            }
            set
            {
                this.labelNearbyRoadsField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class MapOptions
    {

        /// <summary>
        /// MapOptions starts its three ElementColor references as null, so they are omitted until
        /// assigned. Its value settings split in two: those with a DefaultValue are omitted while
        /// unchanged, and the rest are always written.
        /// </summary>
        private ElementColor routeHighlightColorField;

        private ElementColor constructionDelayHighlightColorField;

        private ElementColor constructionClosureHighlightColorField;

        private MapFontSize fontSizeField;

        private ImageType formatField;

        private bool isOverviewMapField;

        private MapReturnType returnTypeField;

        /// <summary>
        /// PanHorizontal and PanVertical start at 0.0 and carry no DefaultValue, so 0.0 is written.
        /// Any double, negative or fractional, is stored unchanged.
        /// </summary>
        private double panHorizontalField;

        private double panVerticalField;

        private MapStyle styleField;

        private double zoomField;

        private bool preventIconCollisionsField;

        /// <summary>
        /// FontSize Smaller, IsOverviewMap false, ReturnType ReturnImage and PreventIconCollisions
        /// false match those properties' DefaultValue attributes. As a result, a new MapOptions
        /// writes none of those four elements until one is changed.
        /// </summary>
        public MapOptions()
        {
            this.fontSizeField = MapFontSize.Smaller;
            this.isOverviewMapField = false;
            this.returnTypeField = MapReturnType.ReturnImage;
            this.zoomField = 1D;
            this.preventIconCollisionsField = false;
        }

        /// <remarks/>
        public ElementColor RouteHighlightColor
        {
            get
            {
                return this.routeHighlightColorField;
            }
            set
            {
                this.routeHighlightColorField = value;
            }
        }

        /// <remarks/>
        public ElementColor ConstructionDelayHighlightColor
        {
            get
            {
                return this.constructionDelayHighlightColorField;
            }
            set
            {
                this.constructionDelayHighlightColorField = value;
            }
        }

        /// <remarks/>
        public ElementColor ConstructionClosureHighlightColor
        {
            get
            {
                return this.constructionClosureHighlightColorField;
            }
            set
            {
                this.constructionClosureHighlightColorField = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(MapFontSize.Smaller)]
        public MapFontSize FontSize
        {
            get
            {
                return this.fontSizeField;
            }
            set
            {
                // Assigning Smaller again after another size restores the default, so the FontSize
                // element drops out.
                this.fontSizeField = value;
            }
        }

        /// <remarks/>
        public ImageType Format
        {
            get
            {
                return this.formatField;
            }
            set
            {
                this.formatField = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsOverviewMap
        {
            // Only true reaches the XML for IsOverviewMap and PreventIconCollisions, since false
            // equals each one's DefaultValue.
            get
            {
                return this.isOverviewMapField;
            }
            set
            {
                this.isOverviewMapField = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(MapReturnType.ReturnImage)]
        public MapReturnType ReturnType
        {
            get
            {
                return this.returnTypeField;
            }
            set
            {
                this.returnTypeField = value;
            }
        }

        /// <remarks/>
        public double PanHorizontal
        {
            get
            {
                return this.panHorizontalField;
            }
            set
            {
                this.panHorizontalField = value;
            }
        }

        /// <remarks/>
        public double PanVertical
        {
            get
            {
                return this.panVerticalField;
            }
            set
            {
                this.panVerticalField = value;
            }
        }

        /// <remarks/>
        public MapStyle Style
        {
            get
            {
                return this.styleField;
            }
            set
            {
                this.styleField = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(1)]
        public double Zoom
        {
            get
            {
                return this.zoomField;
            }
            set
            {
                this.zoomField = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool PreventIconCollisions
        {
            get
            {
                return this.preventIconCollisionsField;
            }
            set
            {
                this.preventIconCollisionsField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ElementColor
    {

        /// <summary>
        /// Four byte components, each from 0 to 255. A byte cannot hold more, so an int stored
        /// through an unchecked cast wraps: (byte)300 stores 44.
        /// </summary>
        private byte aField;

        private byte rField;

        private byte gField;

        private byte bField;

        /// <remarks/>
        public byte A
        {
            get
            {
                return this.aField;
            }
            set
            {
                this.aField = value;
            }
        }

        /// <remarks/>
        public byte R
        {
            get
            {
                return this.rField;
            }
            set
            {
                this.rField = value;
            }
        }

        /// <remarks/>
        public byte G
        {
            get
            {
                return this.gField;
            }
            set
            {
                this.gField = value;
            }
        }

        /// <remarks/>
        public byte B
        {
            get
            {
                return this.bField;
            }
            set
            {
                this.bField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Polygon
    {

        /// <summary>
        /// A Polygon names an entity by DataSourceName plus EntityID, with optional BorderColor,
        /// FillColor and Label. EntityID is an int that is always written, 0 included, and nothing
        /// here checks that the ID exists in that data source.
        /// </summary>
        private string dataSourceNameField;

        private int entityIDField;

        private ElementColor borderColorField;

        private ElementColor fillColorField;

        private string labelField;

        /// <remarks/>
        public string DataSourceName
        {
            get
            {
                return this.dataSourceNameField;
            }
            set
            {
                this.dataSourceNameField = value;
            }
        }

        /// <remarks/>
        public int EntityID
        {
            get
            {
                return this.entityIDField;
            }
            set
            {
                this.entityIDField = value;
            }
        }

        /// <remarks/>
        public ElementColor BorderColor
        {
            get
            {
                return this.borderColorField;
            }
            set
            {
                this.borderColorField = value;
            }
        }

        /// <remarks/>
        public ElementColor FillColor
        {
            get
            {
                return this.fillColorField;
            }
            set
            {
                this.fillColorField = value;
            }
        }

        /// <remarks/>
        public string Label
        {
            get
            {
                return this.labelField;
            }
            set
            {
                this.labelField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class MapSpecification
    {

        /// <summary>
        /// MapSpecification is the container the other request classes feed into. Each array is
        /// stored as given and omitted when null, and its element order is kept in the XML.
        /// </summary>
        private Polygon[] polygonsField;

        private string dataSourceNameField;

        /// <summary>
        /// With no XmlArrayItem name, the serializer writes each entry of HighlightedEntityIDs as
        /// an element named int and each entry of HideEntityTypes as one named string. Duplicates
        /// are kept and written twice.
        /// </summary>
        private int[] highlightedEntityIDsField;

        private string[] hideEntityTypesField;

        /// <summary>
        /// Options stays null until assigned, so the defaults set in the MapOptions constructor
        /// only apply once a caller creates one and assigns it here.
        /// </summary>
        private MapOptions optionsField;

        private Pushpin[] pushpinsField;

        private Route routeField;

        private MapView[] viewsField;

        /// <remarks/>
        public Polygon[] Polygons
        {
            get
            {
                return this.polygonsField;
            }
            set
            {
                // Replaces the whole array. The previous polygons are not merged in, and the new
                // array is held by reference.
                this.polygonsField = value;
            }
        }

        /// <remarks/>
        public string DataSourceName
        {
            get
            {
                return this.dataSourceNameField;
            }
            set
            {
                this.dataSourceNameField = value;
            }
        }

        /// <remarks/>
        public int[] HighlightedEntityIDs
        {
            get
            {
                return this.highlightedEntityIDsField;
            }
            set
            {
                this.highlightedEntityIDsField = value;
            }
        }

        /// <remarks/>
        public string[] HideEntityTypes
        {
            get
            {
                return this.hideEntityTypesField;
            }
            set
            {
                this.hideEntityTypesField = value;
            }
        }

        /// <remarks/>
        public MapOptions Options
        {
            get
            {
                return this.optionsField;
            }
            set
            {
                // Replaces the whole MapOptions object. Settings on the previous object are not
                // carried over.
                this.optionsField = value;
            }
        }

        /// <remarks/>
        public Pushpin[] Pushpins
        {
            get
            {
                return this.pushpinsField;
            }
            set
            {
                this.pushpinsField = value;
            }
        }

        /// <remarks/>
        public Route Route
        {
            get
            {
                return this.routeField;
            }
            set
            {
                this.routeField = value;
            }
        }

        /// <remarks/>
        public MapView[] Views
        {
            get
            {
                return this.viewsField;
            }
            set
            {
                this.viewsField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class FindPolygonSpecification
    {

        /// <summary>
        /// FindPolygonSpecification is the one class in this file with a SpatialFilter property.
        /// That is where a LatLongRectangleSpatialFilter defined below gets assigned.
        /// </summary>
        private string dataSourceNameField;

        private FindFilter filterField;

        /// <summary>
        /// Options is null by default. The 0.85 ThresholdScore and the FindRange defaults only
        /// exist after a caller creates a FindOptions and, separately, a FindRange for its Range.
        /// </summary>
        private FindOptions optionsField;

        private SpatialFilter spatialFilterField;

        /// <remarks/>
        public string DataSourceName
        {
            get
            {
                return this.dataSourceNameField;
            }
            set
            {
                this.dataSourceNameField = value;
            }
        }

        /// <remarks/>
        public FindFilter Filter
        {
            get
            {
                return this.filterField;
            }
            set
            {
                this.filterField = value;
            }
        }

        /// <remarks/>
        public FindOptions Options
        {
            get
            {
                return this.optionsField;
            }
            set
            {
                this.optionsField = value;
            }
        }

        /// <remarks/>
        public SpatialFilter SpatialFilter
        {
            get
            {
                return this.spatialFilterField;
            }
            set
            {
                this.spatialFilterField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class FindFilter
    {

        /// <summary>
        /// FindFilter combines an entity type name, property names, a WhereClause, sort properties
        /// and a FilterExpression, all optional references. Nothing here checks that the names in
        /// PropertyNames or SortProperties exist, or that WhereClause and Expression are not both
        /// set.
        /// </summary>
        private string entityTypeNameField;

        private string[] propertyNamesField;

        private WhereClause whereClauseField;

        /// <summary>
        /// Array order is kept in the XML, so SortProperties listed as A then B are written A then
        /// B. Swapping them changes the request.
        /// </summary>
        private SortProperty[] sortPropertiesField;

        private FilterExpression expressionField;

        /// <remarks/>
        public string EntityTypeName
        {
            get
            {
                return this.entityTypeNameField;
            }
            set
            {
                this.entityTypeNameField = value;
            }
        }

        /// <remarks/>
        public string[] PropertyNames
        {
            get
            {
                return this.propertyNamesField;
            }
            set
            {
                this.propertyNamesField = value;
            }
        }

        /// <remarks/>
        public WhereClause WhereClause
        {
            get
            {
                return this.whereClauseField;
            }
            set
            {
                this.whereClauseField = value;
            }
        }

        /// <remarks/>
        public SortProperty[] SortProperties
        {
            get
            {
                return this.sortPropertiesField;
            }
            set
            {
                this.sortPropertiesField = value;
            }
        }

        /// <remarks/>
        public FilterExpression Expression
        {
            get
            {
                return this.expressionField;
            }
            set
            {
                this.expressionField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class WhereClause
    {

        /// <summary>
        /// XmlArrayItem("Property") renames each array entry. Two search properties therefore
        /// serialize as a SearchProperties element holding two elements named Property.
        /// </summary>
        private EntityPropertyValue[] searchPropertiesField;

        private SearchOperatorFlag searchOperatorField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Property")]
        public EntityPropertyValue[] SearchProperties
        {
            get
            {
                return this.searchPropertiesField;
            }
            set
            {
                // A null array omits SearchProperties. An empty array writes the element with no
                // Property children.
                this.searchPropertiesField = value;
            }
        }

        /// <remarks/>
        public SearchOperatorFlag SearchOperator
        {
            get
            {
                return this.searchOperatorField;
            }
            set
            {
                this.searchOperatorField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SortProperty
    {

        /// <summary>
        /// A name and direction pair. A null PropertyName omits its element, and nothing links it
        /// to FindFilter.PropertyNames.
        /// </summary>
        private string propertyNameField;

        private SortDirection directionField;

        /// <remarks/>
        public string PropertyName
        {
            get
            {
                return this.propertyNameField;
            }
            set
            {
                this.propertyNameField = value;
            }
        }

        /// <remarks/>
        public SortDirection Direction
        {
            get
            {
                return this.directionField;
            }
            set
            {
                this.directionField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class FindOptions
    {

        /// <summary>
        /// Range starts null because the constructor sets only the threshold. Paging needs a
        /// FindRange created by the caller, whose own constructor supplies StartIndex 0 and Count
        /// 25.
        /// </summary>
        private FindRange rangeField;

        /// <summary>
        /// SearchContext is an int with no DefaultValue, so an unset 0 is still written.
        /// </summary>
        private int searchContextField;

        private FindResultMask resultMaskField;

        private double thresholdScoreField;

        /// <summary>
        /// 0.85 mirrors DefaultValue(0.85D), so an untouched FindOptions omits ThresholdScore.
        /// Setting 0.9 writes it, and setting it back to 0.85 omits it again.
        /// </summary>
        public FindOptions()
        {
            this.thresholdScoreField = 0.85D;
        }

        /// <remarks/>
        public FindRange Range
        {
            get
            {
                return this.rangeField;
            }
            set
            {
                this.rangeField = value;
            }
        }

        /// <remarks/>
        public int SearchContext
        {
            get
            {
                return this.searchContextField;
            }
            set
            {
                this.searchContextField = value;
            }
        }

        /// <remarks/>
        public FindResultMask ResultMask
        {
            get
            {
                return this.resultMaskField;
            }
            set
            {
                this.resultMaskField = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0.85D)]
        public double ThresholdScore
        {
            get
            {
                return this.thresholdScoreField;
            }
            set
            {
                this.thresholdScoreField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    public partial class FindRange
    {

        /// <summary>
        /// StartIndex and Count are plain ints. Nothing checks that Count is positive or that
        /// StartIndex is non-negative.
        /// </summary>
        private int startIndexField;

        private int countField;

        /// <summary>
        /// Both values equal their DefaultValue attributes, so a new FindRange serializes with
        /// neither element. For a second block of 25 a caller sets StartIndex to 25, and only
        /// StartIndex is written.
        /// </summary>
        public FindRange()
        {
            this.startIndexField = 0;
            this.countField = 25;
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int StartIndex
        {
            get
            {
                return this.startIndexField;
            }
            set
            {
                this.startIndexField = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(25)]
        public int Count
        {
            get
            {
                return this.countField;
            }
            // Setting Count to 25 explicitly is the same as leaving it alone: the element is
            // omitted.
            set
            {
                this.countField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LatLongRectangleSpatialFilter : SpatialFilter
    {

        /// <summary>
        /// Derives from SpatialFilter so it can fill FindPolygonSpecification.SpatialFilter. It
        /// adds a bounding LatLongRectangle and a SpatialRelation, both stored as given.
        /// </summary>
        private LatLongRectangle boundingRectangleField;

        private SpatialRelation polygonRectangleRelationField;

        /// <remarks/>
        public LatLongRectangle BoundingRectangle
        {
            get
            {
                return this.boundingRectangleField;
            }
            set
            {
                // No check that the rectangle is set or well formed. A null rectangle simply omits
                // BoundingRectangle.
                this.boundingRectangleField = value;
            }
        }

        /// <remarks/>
        public SpatialRelation PolygonRectangleRelation
        {
            get
            {
                return this.polygonRectangleRelationField;
            }
            set
            {
                this.polygonRectangleRelationField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FindNearRouteSpecification
    {

        /// <summary>
        /// Pairs a Route with a search Distance, alongside the same DataSourceName, Filter and
        /// Options members as the other Find specifications.
        /// </summary>
        private string dataSourceNameField;

        private double distanceField;

        private FindFilter filterField;

        private FindOptions optionsField;

        private Route routeField;

        /// <remarks/>
        public string DataSourceName
        {
            get
            {
                return this.dataSourceNameField;
            }
            set
            {
                this.dataSourceNameField = value;
            }
        }

        /// <remarks/>
        public double Distance
        {
            get
            {
                return this.distanceField;
            }
            set
            {
                // Distance is a double with no DefaultValue and no range check, so 0 or a negative
                // distance is sent unchanged.
                this.distanceField = value;
            }
        }

        /// <remarks/>
        public FindFilter Filter
        {
            get
            {
                return this.filterField;
            }
            set
            {
                this.filterField = value;
            }
        }

        /// <remarks/>
        public FindOptions Options
        {
            get
            {
                return this.optionsField;
            }
            set
            {
                this.optionsField = value;
            }
        }

        /// <remarks/>
        public Route Route
        {
            get
            {
                return this.routeField;
            }
            set
            {
                this.routeField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://s.mappoint.net/mappoint-30/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FindByIDSpecification
    {

        /// <summary>
        /// Shares DataSourceName, Filter and Options with the other Find specifications, but
        /// selects by EntityIDs instead of a spatial filter or a route.
        /// </summary>
        private string dataSourceNameField;

        private FindFilter filterField;

        private FindOptions optionsField;

        /// <summary>
        /// EntityIDs is written in array order, each ID as an element named int. Duplicates pass
        /// through. A null array omits the element, and an empty array writes an empty one.
        /// </summary>
        private int[] entityIDsField;

        /// <remarks/>
        public string DataSourceName
        {
            get
            {
                return this.dataSourceNameField;
            }
            set
            {
                this.dataSourceNameField = value;
            }
        }

        /// <remarks/>
        public FindFilter Filter
        {
            get
            {
                return this.filterField;
            }
            set
            {
                this.filterField = value;
            }
        }

        /// <remarks/>
        public FindOptions Options
        {
            get
            {
                return this.optionsField;
            }
            set
            {
                this.optionsField = value;
            }
        }

        /// <remarks/>
        public int[] EntityIDs
        {
            get
            {
                return this.entityIDsField;
            }
            set
            {
                // Keeps the caller's array reference, so editing that array after assignment
                // changes which IDs are sent.
                this.entityIDsField = value;
            }
        }
    }
}
