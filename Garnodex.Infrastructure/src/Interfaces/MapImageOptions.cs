/*
 * Holds the inputs for a map image: centre coordinates, zoom, pin layers, pin attachment type,
 * location name, category, and output size and format.
 */
using Garnodex.Infrastructure.Logic;
using System;
using System.Windows.Media;
using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{
	public class MapImageOptions
	{
		public MapImageOptions()
		{
			// Defaults give zoom 14.5 and a 900 by 450 image in Pbgra32 at 96 DPI; PinLayers
			// starts null.
			this.ZoomLevel = 14.5d;
			this.Width = 900d;
			this.Height = 450d;
			this.PixelFormat = PixelFormats.Pbgra32;
			this.DPI = 96;
		}

		public List<IPinLayer> PinLayers { get; set; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public Type PinAttachment { get; set; }
		public double ZoomLevel { get; set; }

		public double Height { get; set; }
		public double Width { get; set; }
		public PixelFormat PixelFormat { get; set; }
		public double DPI { get; set; }
		public string LocationName { get; set; }
		public string Category { get; set; }
	}
}
