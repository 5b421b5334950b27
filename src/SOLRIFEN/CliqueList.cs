using System.Collections.Generic;
using System.Runtime.InteropServices;
using hcs_CApi;

namespace SOLRIFEN
{
	/// <summary>
	/// A list of cliques.
	/// </summary>
	[Guid("ca373de1-3679-40e5-ba0c-3bebb8df7bac")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class CliqueList : List<Clique>
	{
		/// <summary>
		/// Reads the engine's null-terminated clique list.
		/// </summary>
		internal unsafe CliqueList (void* list)
		{
			ExceptionIxsazo.ThrowIfNull (list);
			for (int i = 0; list != null && hcs_C._h_clique_get_clique_from_list ((void**) list, i) != null; i++)
				Add (Clique.FromPointer (hcs_C._h_clique_get_clique_from_list ((void**) list, i)));
		}
	}
}
