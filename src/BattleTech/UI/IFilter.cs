/*
 * One filter step that maps a sequence of rows to a filtered sequence.
 */
using System.Collections.Generic;

namespace BattleTech.UI
{
	public interface IFilter<T1>
	{
		IEnumerable<T1> Execute(IEnumerable<T1> rows);
	}
}
