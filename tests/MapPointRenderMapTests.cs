/*
 * Checks how XmlSerializer writes and reads the MapPoint 3.0 request and response types. It tests
 * which members a request writes when left unset or set to a default-looking value, and that a
 * spatial filter keeps its derived type through a round trip. It also tests that response XML
 * fills the expected members and that the imaging enums carry the Virtual Earth common namespace.
 * Write and Read use the MapPoint namespace as the default, and Children turns an element's
 * children into one line that can be compared.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Syrorel.Net.MapPoint.RenderMap.VirtualEarthCommon;
using Syrorel.Net.MapPoint.RenderMap.VirtualEarthImaging;
using Xunit;

namespace Syrorel.Net.Tests
{
    public class MapPointRenderMapTests
    {
        private static readonly XNamespace MapPoint = "http://s.mappoint.net/mappoint-30/";

        private static XElement Write<T>(T value)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T), MapPoint.NamespaceName).Serialize(writer, value);
            return XElement.Parse(writer.ToString());
        }

        private static T Read<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T), MapPoint.NamespaceName).Deserialize(new StringReader(xml));
        }

        /// <summary>
        /// Lists "name=value" pairs joined by spaces, in document order, after asserting that each
        /// child is in the MapPoint namespace. An element with children of its own shows only
        /// "name=", so nested objects and arrays need a further call: the Pushpin gives "Pixel="
        /// even though Pixel holds X=3 and Y=4.
        /// </summary>
        private static string Children(XElement element)
        {
            Assert.All(element.Elements(), e => Assert.Equal(MapPoint, e.Name.Namespace));
            return string.Join(" ", element.Elements().Select(e => e.Name.LocalName + "=" + (e.HasElements ? "" : e.Value)));
        }

        [Fact]
        public void RequestsLeaveOutValuesEqualToTheirDefaults()
        {
            // Only these three members are set, so any other child in the output would be a member
            // that is written while unset.
            var map = Write(new MapSpecification
            {
                Options = new MapOptions(),
                Pushpins = new[] { new Pushpin { Label = "Home", Pixel = new PixelCoord { X = 3, Y = 4 } } },
                Polygons = new[] { new Polygon { FillColor = new ElementColor { R = 255 } } },
            });
            Assert.Equal("Polygons= Options= Pushpins=", Children(map));
            // An empty MapOptions still writes Format, both pans and Style, while Zoom and
            // IsOverviewMap stay out until they are set, as below.
            Assert.Equal("Format=Default PanHorizontal=0 PanVertical=0 Style=Road", Children(map.Element(MapPoint + "Options")));
            Assert.Equal("Label=Home Pixel= ReturnsHotArea=false LabelNearbyRoads=false",
                Children(map.Element(MapPoint + "Pushpins").Element(MapPoint + "Pushpin")));
            Assert.Equal("EntityID=0 FillColor=", Children(map.Element(MapPoint + "Polygons").Element(MapPoint + "Polygon")));

            var options = new MapOptions { Zoom = 2, IsOverviewMap = true, Format = ImageType.Png, Style = MapStyle.Aerial,
                RouteHighlightColor = new ElementColor { G = 128 } };
            Assert.Equal("RouteHighlightColor= Format=Png IsOverviewMap=true PanHorizontal=0 PanVertical=0 Style=Aerial Zoom=2",
                Children(Write(options)));

            // An untouched SegmentOptions writes only Preference, at Quickest, the first
            // SegmentPreference member. Setting CalculateDirectionMapView to false makes it
            // appear, so whether it is written follows from its being set, not from its value; the
            // same holds for DayStartTime and Ferries set to 0.
            Assert.Equal("Preference=Quickest", Children(Write(new SegmentOptions())));
            Assert.Equal("Preference=Quickest CalculateDirectionMapView=false",
                Children(Write(new SegmentOptions { CalculateDirectionMapView = false })));
            Assert.Equal("DayStartTime=0 PreferredRoadTypes=",
                Children(Write(new DriverProfile { DayStartTime = 0, PreferredRoadTypes = new PreferredRoadTypes { Ferries = 0 } })));
            Assert.Equal("Ferries=0", Children(Write(new PreferredRoadTypes { Ferries = 0 })));

            // FindRange writes only the member that was set: StartIndex 25 alone here, and Count
            // 10 alone below.
            var find = new FindOptions { Range = new FindRange { StartIndex = 25 } };
            Assert.Equal("Range= SearchContext=0", Children(Write(find)));
            Assert.Equal("StartIndex=25", Children(Write(find.Range)));
            Assert.Equal("Count=10", Children(Write(new FindRange { Count = 10 })));
            Assert.Equal("SearchContext=0 ThresholdScore=0.5", Children(Write(new FindOptions { ThresholdScore = 0.5 })));

            Assert.Equal("DataSourceName=MapPoint.NA Distance=0",
                Children(Write(new FindNearRouteSpecification { DataSourceName = "MapPoint.NA" })));
            // The two IDs go into child elements of EntityIDs, which Children shows as empty.
            Assert.Equal("EntityIDs=", Children(Write(new FindByIDSpecification { EntityIDs = new[] { 7, 9 } })));
        }

        [Fact]
        public void FindPolygonSpecificationWritesItsSpatialFilterAsTheDerivedType()
        {
            var spec = new FindPolygonSpecification
            {
                Options = new FindOptions(),
                SpatialFilter = new LatLongRectangleSpatialFilter { BoundingRectangle = new LatLongRectangle() },
            };
            var filter = Write(spec).Element(MapPoint + "SpatialFilter");
            // The element is declared as SpatialFilter, so the serializer names the real class in
            // xsi:type; that class is in the default namespace, so the name has no prefix.
            Assert.Equal("LatLongRectangleSpatialFilter", (string)filter.Attribute(XNamespace.Get("http://www.w3.org/2001/XMLSchema-instance") + "type"));
            // PolygonRectangleRelation is written while unset, as WithinArea, the first
            // SpatialRelation member.
            Assert.Equal("BoundingRectangle= PolygonRectangleRelation=WithinArea", Children(filter));

            var xml = Write(spec).ToString();
            // Reading back must build the derived class again, which the XmlInclude on
            // SpatialFilter makes possible.
            Assert.IsType<LatLongRectangleSpatialFilter>(Read<FindPolygonSpecification>(xml).SpatialFilter);
        }

        [Fact]
        public void ResponsesAreReadBackWithTheirValues()
        {
            // The itinerary, the segment and a direction each carry their own TripTime or
            // Distance, so the asserts below check that every value lands on its own level.
            var route = Read<RouteItinerary>(
                "<RouteItinerary xmlns='http://s.mappoint.net/mappoint-30/'><Segments><Segment>" +
                "<Directions><Direction><Distance>1.5</Distance><Instruction>Turn left</Instruction><ID>4</ID></Direction>" +
                "<Direction><Instruction>Arrive</Instruction><ID>5</ID></Direction></Directions>" +
                "<TripTime>90</TripTime><Distance>2.5</Distance></Segment></Segments>" +
                "<TripTime>100</TripTime><DrivingTime>80</DrivingTime><Distance>3.25</Distance></RouteItinerary>");
            Assert.Equal(100, route.TripTime);
            Assert.Equal(80, route.DrivingTime);
            Assert.Equal(3.25, route.Distance);
            var segment = Assert.Single(route.Segments);
            Assert.Equal(90, segment.TripTime);
            Assert.Equal(2.5, segment.Distance);
            Assert.Equal(new[] { "Turn left", "Arrive" }, segment.Directions.Select(d => d.Instruction));
            Assert.Equal(new[] { 4, 5 }, segment.Directions.Select(d => d.ID));
            Assert.Equal(1.5, segment.Directions[0].Distance);

            var image = Read<MapImage>(
                "<MapImage xmlns='http://s.mappoint.net/mappoint-30/'><HotAreas><HotArea>" +
                "<IconRectangle><Bottom>20</Bottom><Left>5</Left><Right>15</Right><Top>10</Top></IconRectangle>" +
                "<PinID>home</PinID></HotArea></HotAreas><Url>http://maps.example/1.png</Url></MapImage>");
            var hotArea = Assert.Single(image.HotAreas);
            Assert.Equal("home", hotArea.PinID);
            Assert.Equal(new[] { 20, 5, 15, 10 }, new[] { hotArea.IconRectangle.Bottom, hotArea.IconRectangle.Left,
                hotArea.IconRectangle.Right, hotArea.IconRectangle.Top });
            // Elements missing from the answer, such as LabelRectangle and MimeData, read back as
            // null.
            Assert.Null(hotArea.LabelRectangle);
            Assert.Equal("http://maps.example/1.png", image.Url);
            Assert.Null(image.MimeData);
        }

        [Fact]
        public void VirtualEarthImagingEnumsAreTypedInTheCommonNamespace()
        {
            // Serializing through object, with the enums as extra types, writes an anyType root
            // whose xsi:type names the enum; the prefix on that name shows which namespace the
            // enum type belongs to.
            var serializer = new XmlSerializer(typeof(object), new[] { typeof(MapStyle), typeof(ImageType) });
            var writer = new StringWriter();
            serializer.Serialize(writer, MapStyle.BirdseyeWithLabels);
            var written = XElement.Parse(writer.ToString());
            var type = ((string)written.Attribute(XNamespace.Get("http://www.w3.org/2001/XMLSchema-instance") + "type")).Split(':');
            Assert.Equal("http://dev.virtualearth.net/webservices/v1/common", written.GetNamespaceOfPrefix(type[0]).NamespaceName);
            Assert.Equal("MapStyle", type[1]);
            Assert.Equal("BirdseyeWithLabels", written.Value);
            Assert.Equal(MapStyle.BirdseyeWithLabels, serializer.Deserialize(new StringReader(writer.ToString())));

            // Reading works the same way: a prefix bound to the common namespace resolves
            // ImageType.
            var read = serializer.Deserialize(new StringReader("<anyType xmlns:ve='http://dev.virtualearth.net/webservices/v1/common'" +
                " xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='ve:ImageType'>Jpeg</anyType>"));
            Assert.Equal(ImageType.Jpeg, read);
        }
    }
}
