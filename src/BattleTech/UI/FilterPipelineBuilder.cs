using System;
using System.Collections.Generic;
using System.Linq;

namespace BattleTech.UI {
    /// <summary>
    /// A filter pipeline builder.
    /// </summary>
    public class FilterPipelineBuilder<T1> {
        private List<IFilter<T1>> _registeredFilters = new List<IFilter<T1>>();

        /// <summary>
        /// Protected so that instances come from Create or from a subclass.
        /// </summary>
        protected FilterPipelineBuilder() {}

        /// <summary>
        /// Creates a filter pipeline builder which is used to construct a filter pipeline.
        /// </summary>
        public static FilterPipelineBuilder<T1> Create() {
            return new FilterPipelineBuilder<T1>();
        }

        /// <summary>
        /// Registers a filter.
        /// </summary>
        public FilterPipelineBuilder<T1> RegisterFilter(IFilter<T1> filter) {
            _registeredFilters.Add(filter);

            return this;
        }

        /// <summary>
        /// Matches the exact runtime type against the compile-time TFilter, so passing a filter
        /// typed as an interface removes nothing. The new filter always goes to the end and runs
        /// last.
        /// </summary>
        public FilterPipelineBuilder<T1> ReplaceOrAddFilter<TFilter>(TFilter filter) where TFilter : IFilter<T1> {
            var firstOrDefault = _registeredFilters.FirstOrDefault(f => f.GetType() == typeof(TFilter));
            if(firstOrDefault != null) {
                _registeredFilters.Remove(firstOrDefault);
            }

            _registeredFilters.Add(filter);
            return this;
        }

        /// <summary>
        /// Removes a set of filters.
        /// </summary>
        public FilterPipelineBuilder<T1> RemoveFilters(params Type[] filterTypes) {
            // Removes only the first filter of each exact type, so a type registered twice keeps
            // one copy. Types with no match are skipped.
            foreach (var filterType in filterTypes) {
                var firstOrDefault = _registeredFilters.FirstOrDefault(f => f.GetType() == filterType);
                if(firstOrDefault == null) {
                    continue;   
                }

                _registeredFilters.Remove(firstOrDefault);
            }

            return this;
        }

        /// <summary>
        /// Returns an instance of the filter pipeline
        /// </summary>
        public IFilterPipeline<T1> ToPipeline() {
            // The pipeline copies the current list, so the builder can still be changed and reused
            // afterwards.
            return new SingleThreadedFilterPipeline<T1>(_registeredFilters);
        }
    }
}
