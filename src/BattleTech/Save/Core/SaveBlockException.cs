using System;

namespace BattleTech.Save.Core
{
    /// <summary>
    /// Raised by SaveBlock when a block can't be written or read; BlockError says why.
    /// </summary>
    public class SaveBlockException : Exception
    {
        public SaveBlockError BlockError { get; private set; }

        public SaveBlockException(SaveBlockError blockError, string message)
            : base(message)
        {
            this.BlockError = blockError;
        }

        public SaveBlockException(SaveBlockError blockError, string message, Exception innerException)
            : base(message, innerException)
        {
            this.BlockError = blockError;
        }

        public override string ToString()
        {
            return string.Format("{0}: {1}", this.BlockError, base.ToString());
        }
    }
}
