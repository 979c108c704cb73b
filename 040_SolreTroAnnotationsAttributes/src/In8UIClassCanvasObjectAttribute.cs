/*
 * Single-use, inheritable class attribute with one flag, ShowOnCanvas, false unless set by name.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class In8UIClassCanvasObjectAttribute: In8UIAttributeBase
	{
        public Boolean ShowOnCanvas { get; set; }

        public In8UIClassCanvasObjectAttribute()
		{
        }
	}
}
