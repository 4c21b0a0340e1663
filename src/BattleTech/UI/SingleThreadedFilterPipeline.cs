using System.Collections.Generic;

namespace BattleTech.UI {
    /// <summary>
    /// A filter pipeline that operates with a filter.
    /// </summary>
    public class SingleThreadedFilterPipeline<T1> : IFilterPipeline<T1> {
        private readonly List<IFilter<T1>> _filters = new List<IFilter<T1>>();

        /// <summary>
        /// Constructs a filter pipeline.
        /// </summary>
        public SingleThreadedFilterPipeline(IEnumerable<IFilter<T1>> filters) {
            // Copies the references into this pipeline's own list, so later builder changes do not
            // affect it.
            _filters.AddRange(filters);
        }

        /// <summary>
        /// Filters run in registration order, each taking the previous filter's output; with the
        /// iterator filters here, nothing runs until the result is enumerated.
        /// </summary>
        public IEnumerable<T1> Filter(IEnumerable<T1> datasource) {
            foreach (var f in _filters) {
                datasource = f.Execute(datasource);
            }

            return datasource;
        }
    }
}
