/*
 * Filters an input sequence and returns the resulting sequence.
 */
using System.Collections.Generic;

namespace BattleTech.UI
{
	public interface IFilterPipeline<T1>
	{
		IEnumerable<T1> Filter(IEnumerable<T1> input);
	}
}
