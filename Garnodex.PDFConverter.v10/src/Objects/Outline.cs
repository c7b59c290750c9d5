/*
 * A node in a document outline tree. It keeps its position, its title, its parent and the library
 * item it came from. Only Index, Name and Outlines are written to JSON.
 */
using Newtonsoft.Json;
using SX.NET.Graphics;
using SX.NET.PDF;
using SX.NET.Viewer;
using System;
using System.Collections.Generic;

namespace Garnodex.PDFConverter.v10.Objects
{
	[JsonObject(MemberSerialization.OptIn)]
	public class Outline
	{
		/// <summary>
		/// Name is read from item.Title once, here, so item must not be null.
		/// </summary>
		public Outline(int index, IOutlineItem item, Outline parent)
		{
			this.Parent = parent;
			this.Index = index;
			this.Name = item.Title;
			this.OutlineItem = item;
		}

		[JsonProperty]
		public int Index { get; set; }

		public IOutlineItem OutlineItem { get; set; }
		public Outline Parent { get; set; }

		[JsonProperty]
		public string Name { get; set; }

		/// <summary>
		/// Left out of the JSON while null, so leaf nodes carry no Outlines key.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public List<Outline> Outlines { get; set; }

		public override string ToString()
		{
			return $"{Index}: {Name}";
		}
	}
}
