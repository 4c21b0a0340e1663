// Stand-in for InControl's BindingListenOptions: what a listening action accepts and whom it tells.
using System;

namespace InControl
{
    public class BindingListenOptions
    {
        public bool IncludeControllers = true;
        public bool IncludeNonStandardControls = true;
        public bool IncludeMouseButtons = false;
        public bool IncludeMouseScrollWheel = false;
        public bool IncludeKeys = true;
        public bool IncludeModifiersAsFirstClassKeys = false;
        public bool IncludeUnknownControllers = false;
        public uint MaxAllowedBindings = 0;
        public uint MaxAllowedBindingsPerType = 0;
        public bool AllowDuplicateBindingsPerSet = false;
        public bool UnsetDuplicateBindingsOnSet = false;
        public bool RejectRedundantBindings = false;
        public BindingSource ReplaceBinding = null;

        public Func<PlayerAction, BindingSource, bool> OnBindingFound = null;
        public Action<PlayerAction, BindingSource> OnBindingAdded = null;
        public Action<PlayerAction, BindingSource, BindingSourceRejectionType> OnBindingRejected = null;
    }
}
