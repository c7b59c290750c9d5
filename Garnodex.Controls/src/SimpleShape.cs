/*
 * Describes a shape as a type, a radius and a list of points, and derives an MD5-based hex
 * fingerprint from those values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using System.Xml.Linq;

namespace Garnodex.Controls
{
    public class SimpleShape
    {

        public List<Point> Points
        {
            get
            {
                // Created on first access, so Points is never null and callers can add to it
                // directly.
                if (_Points == null)
                {
                    _Points = new List<Point>();
                }
                return _Points;
            }
        }

        public ShapeType ShapeType { get; set; }

        public int Radius { get; set; }

        private List<Point> _Points;

        /// <summary>
        /// Computed once on first read and cached, from shape type, radius and point coordinates
        /// joined with separators.
        /// </summary>
        public String Hash
        {
            get
            {
                if (_Hash == null)
                {
                    // For example, a shape with radius 5 and points (1,2) and (3,4) hashes the
                    // text "<type>|5|1;2|3;4". Coordinates are formatted with the current culture.
                    var text = String.Format("{0}|{1}|{2}", ShapeType, Radius, String.Join("|", Points.Select(a => String.Format("{0};{1}", a.X, a.Y))));
                    using (MD5 md5 = System.Security.Cryptography.MD5.Create())
                    {
                        // ASCII encoding turns any non-ASCII character into '?'.
                        var hashData = md5.ComputeHash(UTF8Encoding.ASCII.GetBytes(text));
                        var hashString = new StringBuilder();

                        foreach (var x in hashData)
                        {
                            // Each byte is written without zero padding, so 10 becomes "A" and 255
                            // becomes "FF", and the string can be shorter than 32 characters.
                            hashString.Append(x.ToString("X"));
                        }
                        _Hash = hashString.ToString();
                    }
                }
                return _Hash;
            }
        }

        private string _Hash;
    }
}
