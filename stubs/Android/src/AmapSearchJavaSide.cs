// Stands in for the Java side of the AMap search SDK (com.amap.api.services: LatLonPoint, PoiSearch and its Query and
// SearchBound, GeocodeSearch with RegeocodeQuery) and for the JNI handles its binding (Com.Amap.Api.Services) passes: a handle names a
// plain .NET object kept here. The place search around a point answers the places of the setting TORNERIA_POIS=
// "name,lat,lon;..." (environment variable) that lie within the asked range and match the asked keyword, else one place
// at the asked point, named by the keyword or the coordinates; the reverse geocode answers the address of the setting
// TORNERIA_ADDRESS, else the coordinates. Results reach the listener set on the search, as the SDK's callbacks do.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Runtime;

namespace Java.Interop
{
    internal static unsafe class AmapSearchJavaSide
    {
        const string Package = "com/amap/api/services/";
        const int Found = 1000;
        sealed class JavaObject { public readonly Dictionary<string, object> Fields = new Dictionary<string, object>(); }
        static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object>();
        static long last = 0x10000;
        // The constructors' arguments, by class, kept under the names their getters read.
        static readonly Dictionary<string, string[]> ctorFields = new Dictionary<string, string[]>
        {
            ["core/LatLonPoint"] = new[] { "Latitude", "Longitude" },
            ["poisearch/PoiSearch$Query"] = new[] { "QueryString", "Category", "City" },
            ["poisearch/PoiSearch$SearchBound"] = new[] { "Center", "Range", "IsDistanceSort" },
            ["poisearch/PoiSearch"] = new[] { "Context", "Query" },
            ["geocoder/GeocodeSearch"] = new[] { "Context" },
            ["geocoder/RegeocodeQuery"] = new[] { "Point", "Radius", "LatLonType" },
        };

        internal static IntPtr NewHandle(object value)
        {
            if (value == null)
                return IntPtr.Zero;
            lock (objects)
            {
                var handle = new IntPtr(++last);
                objects[handle] = value;
                return handle;
            }
        }

        internal static object Get(IntPtr handle)
        {
            lock (objects)
                return objects.TryGetValue(handle, out var value) ? value : null;
        }

        internal static IntPtr Create(string jniTypeName, string signature, JniArgumentValue* args)
        {
            if (!jniTypeName.StartsWith(Package) || !ctorFields.TryGetValue(jniTypeName.Substring(Package.Length), out var names))
                return IntPtr.Zero;
            var created = new JavaObject();
            var values = Arguments(signature, args);
            for (int i = 0; i < values.Count && i < names.Length; i++)
                created.Fields[names[i]] = values[i];
            return NewHandle(created);
        }

        // getX/isX answer the field X, setX keeps it; the two asynchronous searches answer their listener.
        internal static object Invoke(string encodedMember, IJavaPeerable self, JniArgumentValue* args)
        {
            if (!(Get((self as Java.Lang.Object)?.Handle ?? IntPtr.Zero) is JavaObject target))
                return null;
            var name = encodedMember.Substring(0, encodedMember.IndexOf('.'));
            var values = Arguments(encodedMember.Substring(name.Length + 1), args);
            if (name == "searchPOIAsyn")
                Answer(target, "OnPoiSearchListener", "onPoiSearched", SearchPlaces(target));
            else if (name == "getFromLocationAsyn")
                Answer(target, "OnGeocodeSearchListener", "onRegeocodeSearched", ReverseGeocode((JavaObject)values[0]));
            else if (name.StartsWith("set") && values.Count == 1)
                target.Fields[name.Substring(3)] = values[0];
            else if (values.Count == 0 && (name.StartsWith("get") || name.StartsWith("is")))
                return target.Fields.TryGetValue(name.Substring(name.StartsWith("is") ? 2 : 3), out var value) ? value : null;
            return null;
        }

        static List<object> Arguments(string signature, JniArgumentValue* args)
        {
            var values = new List<object>();
            for (int i = signature.IndexOf('(') + 1; signature[i] != ')'; i++)
            {
                var bits = args[values.Count].Bits;
                var kind = signature[i];
                if (kind == 'L' || kind == '[')
                {
                    while (signature[i] == '[') i++;
                    if (signature[i] == 'L') i = signature.IndexOf(';', i);
                    kind = 'L';
                }
                values.Add(kind switch
                {
                    'D' => BitConverter.Int64BitsToDouble(bits),
                    'F' => BitConverter.Int32BitsToSingle((int)bits),
                    'Z' => bits != 0,
                    'I' => (int)bits,
                    'J' => bits,
                    _ => Get(new IntPtr(bits)),
                });
            }
            return values;
        }

        // The listener is the app's own object: its method of the callback's name gets peers of the result objects.
        static void Answer(JavaObject search, string listenerField, string callback, JavaObject result)
        {
            if (!search.Fields.TryGetValue(listenerField, out var listener) || listener == null)
                return;
            var method = listener.GetType().GetMethod(char.ToUpperInvariant(callback[0]) + callback.Substring(1));
            var peer = Java.Lang.JavaPeer.Create(method.GetParameters()[0].ParameterType, NewHandle(result), JniHandleOwnership.TransferLocalRef);
            // The result code is always 1000, the SDK's success code; no error code is ever passed
            // to the listener.
            method.Invoke(listener, new object[] { peer, Found });
        }

        static JavaObject SearchPlaces(JavaObject search)
        {
            var query = search.Fields.TryGetValue("Query", out var q) ? (JavaObject)q : new JavaObject();
            var keyword = query.Fields.TryGetValue("QueryString", out var k) ? k as string : null;
            var bound = search.Fields.TryGetValue("Bound", out var b) ? (JavaObject)b : null;
            var center = (JavaObject)bound?.Fields["Center"];
            double lat = center == null ? 0 : (double)center.Fields["Latitude"], lon = center == null ? 0 : (double)center.Fields["Longitude"];
            var range = bound == null ? int.MaxValue : (int)bound.Fields["Range"];
            var places = (Environment.GetEnvironmentVariable("TORNERIA_POIS") ?? "").Split(';', StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split(','))
                .Select(p => Place(p[0], double.Parse(p[1], CultureInfo.InvariantCulture), double.Parse(p[2], CultureInfo.InvariantCulture)))
                .Where(p => Distance(lat, lon, p) <= range && (string.IsNullOrEmpty(keyword) || ((string)p.Fields["Title"]).Contains(keyword)))
                .ToList<object>();
            if (places.Count == 0)
                places.Add(Place(string.IsNullOrEmpty(keyword) ? Coordinates(lat, lon) : keyword, lat, lon));
            var result = new JavaObject();
            result.Fields["Pois"] = places;
            result.Fields["Query"] = query;
            result.Fields["Bound"] = bound;
            return result;
        }

        static JavaObject Place(string title, double lat, double lon)
        {
            var place = new JavaObject();
            place.Fields["Title"] = title;
            place.Fields["Snippet"] = Coordinates(lat, lon);
            place.Fields["LatLonPoint"] = Point(lat, lon);
            return place;
        }

        static JavaObject Point(double lat, double lon)
        {
            var point = new JavaObject();
            point.Fields["Latitude"] = lat;
            point.Fields["Longitude"] = lon;
            return point;
        }

        static double Distance(double lat, double lon, JavaObject place)
        {
            var point = (JavaObject)place.Fields["LatLonPoint"];
            double dLat = ((double)point.Fields["Latitude"] - lat) * Math.PI / 180, dLon = ((double)point.Fields["Longitude"] - lon) * Math.PI / 180;
            return 6371000 * Math.Sqrt(dLat * dLat + Math.Pow(dLon * Math.Cos(lat * Math.PI / 180), 2));
        }

        static string Coordinates(double lat, double lon) => lat.ToString(CultureInfo.InvariantCulture) + "," + lon.ToString(CultureInfo.InvariantCulture);

        static JavaObject ReverseGeocode(JavaObject query)
        {
            // The query's Radius and LatLonType are never read here, so they change nothing in the
            // answer.
            var point = (JavaObject)query.Fields["Point"];
            var address = new JavaObject();
            address.Fields["FormatAddress"] = Environment.GetEnvironmentVariable("TORNERIA_ADDRESS") ?? Coordinates((double)point.Fields["Latitude"], (double)point.Fields["Longitude"]);
            var result = new JavaObject();
            result.Fields["RegeocodeQuery"] = query;
            result.Fields["RegeocodeAddress"] = address;
            return result;
        }
    }
}
