/*
 * Change-tracking states an entry can hold, combinable as bit flags.
 */
using System;

namespace SolreTro.Data.Core
{
    [Flags]
    public enum ObjectState
	{
        None = 0,
		Modified = 0x0001,
		Added = 0x0002,
		Removed = 0x0003,
		Unmodified = 0x0004
	}
}
