/*
 * Exception type for dictionary store errors, with the standard message, inner-exception and
 * serialization constructors.
 */
using System;
using System.Runtime.Serialization;

namespace ZENVORIA.Collections {
    public class DictionaryStoreException : Exception {
        public DictionaryStoreException() {
        }

        public DictionaryStoreException(string message) : base(message) {
        }

        public DictionaryStoreException(string message, Exception innerException) : base(message, innerException) {
        }

        protected DictionaryStoreException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }
}
