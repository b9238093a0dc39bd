// Stand-in for the obfuscator's type-token helper (outside code that is not part of this project).
// It resolves a metadata token through this assembly's own module.
using System;

namespace AssemblyAccess
{
	internal static class TypeAccess
	{
		internal static RuntimeTypeHandle e53w34m968awCm9P85taUZe(int token)
		{
			return typeof(TypeAccess).Module.ResolveType(token).TypeHandle;
		}
	}
}
