/*
 * Distinct bit flags (1, 2, 4) that [Flags] lets callers combine with |.
 */
using System;

namespace AvSrvEngine
{
	[Flags]
	public enum FileType
	{
		Regular = 4,
		Archive = 1,
		InArchive = 2
	}
}
