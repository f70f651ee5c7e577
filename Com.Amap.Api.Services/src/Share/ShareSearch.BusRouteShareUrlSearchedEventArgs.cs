/*
 * Holds the string and int passed to the bus route share callback, returned unchanged by the
 * read-only P0 and P1.
 */
namespace Com.Amap.Api.Services.Share {
	public partial class ShareSearch {
		public class BusRouteShareUrlSearchedEventArgs : global::System.EventArgs {
			public BusRouteShareUrlSearchedEventArgs (string? p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			string? p0;
			public string? P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}
	}
}
