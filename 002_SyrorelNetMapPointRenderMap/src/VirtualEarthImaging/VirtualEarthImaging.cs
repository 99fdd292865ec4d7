/*
 * Declares the enumerations used in Virtual Earth web-service messages. Each is tagged with the
 * service's common XML namespace so XmlSerializer can match it. Warning 1591, for public members
 * without XML documentation, is off for the whole namespace block.
 */
#pragma warning disable 1591

namespace Syrorel.Net.MapPoint.RenderMap.VirtualEarthImaging {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;


    /// <summary>
    /// XmlSerializer writes each enum value as its member name, so renaming a member changes the
    /// XML text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    public enum ResponseStatusCode {
        
        /// <summary>
        /// As the first member, Success has value zero and is the default of any unset field.
        /// </summary>
        Success,
        
        BadRequest,
        
        ServerError,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    public enum DistanceUnit {
        
        Kilometer,
        
        Mile,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    public enum MapStyle {
        
        Road,
        
        Aerial,
        
        AerialWithLabels,
        
        Birdseye,
        
        BirdseyeWithLabels,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    public enum ImageType {
        
        /// <summary>
        /// Default is zero, so an unset image type serializes as Default.
        /// </summary>
        Default,
        
        Png,
        
        Jpeg,
        
        Gif,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    public enum DeviceType {
        
        Desktop,
        
        Mobile,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    public enum UriScheme {
        
        Http,
        
        Https,
    }
}
#pragma warning restore 1591
