using BattleTech;
using BattleTech.Serialization;
using ZENVORIA.Util;
using Ionic.Zlib;
using System;
using System.IO;

using CompressionLevel = Ionic.Zlib.CompressionLevel;
using CompressionMode = Ionic.Zlib.CompressionMode;
using GZipStream = Ionic.Zlib.GZipStream;

namespace BattleTech.Save.Core
{
    /// <summary>
    /// Converts T to and from a block: a four-byte signature, then through the serialization stream
    /// a version int, MD5 hashes of the type name, the metadata and the target data, the metadata
    /// bytes, the target flags as an int, and the target bytes. Both sections are stored
    /// gzip-compressed and hashed in that form, so corruption is caught before decompressing. An
    /// instance reuses one stream, so it must not serve two calls at once.
    /// </summary>
    public class SaveBlock<T> where T : class
    {
        ///// CONSTANTS /////
        protected const bool COMPRESS_SAVE_DATA = true;
        /// <summary>
        /// Written into every block; GetSaveData does not read it back, only ProcessVersion does.
        /// </summary>
        protected const int CURRENT_VERSION = 1;

        ///// FILE SIGNATURE /////
        protected const byte BLOCK_SIGNATURE_BYTE_0 = 0x62; // b
        protected const byte BLOCK_SIGNATURE_BYTE_1 = 0x73; // s
        protected const byte BLOCK_SIGNATURE_BYTE_2 = 0x74; // t
        protected const byte BLOCK_SIGNATURE_BYTE_3 = 0x62; // b
        protected const int BLOCK_SIGNATURE_LENGTH = 0x04;

        ////// TYPE HASH //////
        private int TypeHashOffset
        {
            get
            {
                // The type hash follows the signature and the version int, so reading from here
                // skips the version without decoding it.
                return BLOCK_SIGNATURE_LENGTH + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            }
        }

        ///// LENGTH /////
        private int GetFinalBlockLength(byte[] metaDataBytes, byte[] targetBytes)
        {
            // Must match the writes in _ToBlockBytes field for field, because the buffer is
            // allocated at exactly this size and the stream fills it. The three 16-byte arrays are
            // the MD5 hashes of the type name, the metadata and the target data. The int before
            // the target data holds the target flags.
            return BLOCK_SIGNATURE_LENGTH
                + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT           // version number
                + ZENVORIA.Util.Serialization.StorageSpaceByteArray(16)   // file signature hash
                + ZENVORIA.Util.Serialization.StorageSpaceByteArray(16)   // type hash
                + ZENVORIA.Util.Serialization.StorageSpaceByteArray(16)   // meta data hash
                + ZENVORIA.Util.Serialization.StorageSpaceByteArray(metaDataBytes)   // meta data
                + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT           // target
                + ZENVORIA.Util.Serialization.StorageSpaceByteArray(targetBytes); // target data
        }

        ///// MEMBERS /////
        protected SerializationTarget target;
        /// <summary>
        /// Rebound with SetBuffer at the start of each write or read.
        /// </summary>
        protected SerializationStream serializationStream = new SerializationStream(null, 0, 0);

        /// <summary>
        /// Stays -1 until ProcessVersion runs.
        /// </summary>
        protected int version = -1;


        ///// LIFECYCLE /////
        public SaveBlock(SerializationTarget target)
        {
            this.target = target;
        }


        ///// BYTE CONVERSIONS /////
        public byte[] ToBlockBytes(T data)
        {
            // Fails early with INVALID_OPERATION if T has no contract, before any serializer work.
            CheckSerializerForContract();

            byte[] metaDataBytes;
            byte[] targetBytes;
            // Passing true compresses both sections here, so _ToBlockBytes is told not to compress
            // again.
            Serialize(data, target, TargetMaskOperation.HAS_ANY, true, out metaDataBytes, out targetBytes);
            return _ToBlockBytes(metaDataBytes, targetBytes, false);
        }

        /// <summary>
        /// Second half of AheadOfTimeSerialize, meant for a worker thread. The bytes arrive
        /// uncompressed, so compression happens here along with hashing and layout.
        /// </summary>
        public byte[] FinishAheadOfTimeSerialize(byte[] metaDataBytes, byte[] targetBytes)
        {
            return _ToBlockBytes(metaDataBytes, targetBytes, true);
        }


        private byte[] _ToBlockBytes(byte[] metaDataBytes, byte[] targetBytes, bool needsCompression)
        {
            if (needsCompression)
            {
                metaDataBytes = CompressBytes(metaDataBytes);
                targetBytes = CompressBytes(targetBytes);
            }

            string type = GetTypeString();
            // Hashing the full type name ties the block to T; ProcessType rejects blocks written
            // for another type.
            byte[] typeHash = CryptoUtil.GetMD5Hash(type);
            // Hashes cover the stored, compressed bytes.
            byte[] metaDataHash = CryptoUtil.GetMD5Hash(metaDataBytes);
            byte[] targetHash = CryptoUtil.GetMD5Hash(targetBytes);

            int length = GetFinalBlockLength(metaDataBytes, targetBytes);
            byte[] bytes = new byte[length];

            // Signature Hash
            bytes[0] = BLOCK_SIGNATURE_BYTE_0;
            bytes[1] = BLOCK_SIGNATURE_BYTE_1;
            bytes[2] = BLOCK_SIGNATURE_BYTE_2;
            bytes[3] = BLOCK_SIGNATURE_BYTE_3;

            // Serialize version, real signature hash, type hash, and data.
            try
            {
                // Everything after the signature goes through the stream, and the window is
                // exactly the rest of the buffer, so GetFinalBlockLength must count each Put
                // below.
                serializationStream.SetBuffer(bytes, BLOCK_SIGNATURE_LENGTH, length - BLOCK_SIGNATURE_LENGTH);
                serializationStream.PutInt(CURRENT_VERSION);
                serializationStream.PutByteArray(typeHash);
                serializationStream.PutByteArray(metaDataHash);
                serializationStream.PutByteArray(targetHash);
                serializationStream.PutByteArray(metaDataBytes);
                // Stored so a reader can check that the block holds every target it asks for.
                serializationStream.PutInt((int)target);
                serializationStream.PutByteArray(targetBytes);
            }
            catch (ZENVORIA.Util.SerializationException e)
            {
                throw new SaveBlockException(SaveBlockError.INTERNAL_ERROR, "Failed writing data to SerializationStream.", e);
            }

            return bytes;
        }


        // One of the problems with save games is that a single serialization can take a very long time to complete.
        // If the user initiates the save game from the main thread, then that means we need to block the main thread
        // until it is finished. This can occur when battle tech is ending the game and leaving the mech lab.
        // However, serialization doesn't have to be thread safe, so as long as nobody messes around with game state 
        // or tries to save until the previous save has finished then we can go ahead and serialize the object on 
        // the main thread then serialize the bytes to a file on a different thread, which can inherently be slow 
        // because it is IO. The ahead of time functions are used for just that.

        // it's unknown if reflection is thread safe, it's probably fine but we're going to ahead of time serialize anyways :(
        public void AheadOfTimeSerialize(T data, out byte[] metaDataBytes, out byte[] targetBytes)
        {
            CheckSerializerForContract();

            // compress is false so the slow compression can run off the main thread in
            // FinishAheadOfTimeSerialize.
            Serialize(data, target, TargetMaskOperation.HAS_ANY, false, out metaDataBytes, out targetBytes);
        }


        public T GetSaveData(byte[] blockBytes)
        {
            T data = null;

            try
            {
                // A buffer shorter than the signature is rejected here as NOT_A_BLOCK before any
                // stream read.
                ProcessFileSignature(blockBytes);
                // Leaves the stream just after the type hash, so the reads below follow the write
                // order: metadata hash, target hash, metadata.
                ProcessType(blockBytes);

                byte[] metaDataHashFromBytes = serializationStream.GetByteArray();
                byte[] targetHashFromBytes = serializationStream.GetByteArray();
                byte[] metaDataBytes = serializationStream.GetByteArray();
                byte[] metaDataHashFromMetaDataBytes = CryptoUtil.GetMD5Hash(metaDataBytes);

                // Check metadata first because it's less likely to be fucked.
                if (!CompareHash(metaDataHashFromBytes, metaDataHashFromMetaDataBytes))
                {
                    throw new SaveBlockException(SaveBlockError.CORRUPT_FILE, "Invalid MetaData hash.");
                }

                // All blocks have at least metadata so we can deserialize it first w/o worrying about it throwing exceptions.
                data = Deserialize(metaDataBytes, SerializationTarget.MetaData, TargetMaskOperation.HAS_ANY, null, true);

                // A metadata-only request stops before the target int, so the target hash is read
                // but never checked.
                if (target == SerializationTarget.MetaData)
                {
                    // Attempting to deserialize block with metadata only. No targets needed.
                    return data;
                }

                // If we are at this point it means the block we are loading has a target we're looking for. 
                // It also means that we are already working with valid metadata to verify that this block contains at least one of our targets.
                int deserializationTargetRaw = (int)target;
                int blockTargetRaw = serializationStream.GetInt();
                // Every requested flag must be present in the stored flags. For example, asking
                // for 0b0110 from a block stored with 0b0010 fails, while asking for 0b0010 from
                // 0b0110 passes.
                if ((blockTargetRaw & deserializationTargetRaw) != deserializationTargetRaw)
                {
                    throw new SaveBlockException(
                        SaveBlockError.NO_DATA_FOR_TARGET, 
                        string.Format("Block was serialized with target {0}. Tried deserializing it with target {1}", blockTargetRaw, target));
                }

                // Check raw data
                byte[] targetBytes = serializationStream.GetByteArray();
                byte[] targetHashFromData = CryptoUtil.GetMD5Hash(targetBytes);
                // Either the target was corrupt at serailization, or it got corrupt later.
                if (!CompareHash(targetHashFromBytes, targetHashFromData))
                {
                    throw new SaveBlockException(SaveBlockError.CORRUPT_FILE, "Bad target hash.");
                }

                // Using '&' to turn off metadata because we already deserialized it.
                // If we just had 'target' it'd try metadata again, and get rid of all our serialized data.
                SerializationTarget serializeTargetMinusMeta = ~SerializationTarget.MetaData & target;
                data = Deserialize(targetBytes, serializeTargetMinusMeta, TargetMaskOperation.HAS_ANY, data, true);
            }
            catch (ZENVORIA.Util.SerializationException e)
            {
                // Stream read failures, such as a truncated block, surface as CORRUPT_FILE so
                // callers treat them like a hash mismatch.
                throw new SaveBlockException(SaveBlockError.CORRUPT_FILE, "GetBlock failed reading from SerializationStream.", e);
            }

            return data;
        }


        ///// BATTLETECH SERIALIZER /////
        private void CheckSerializerForContract()
        {
            try
            {
                if (!Serializer.HasContract<T>())
                {
                    throw new SaveBlockException(SaveBlockError.INVALID_OPERATION, string.Format("Type T {0} has no serialization contract", typeof(T).ToString()));
                }
            }
            catch (Exception e)
            {
                // The contract error is rethrown unchanged so it keeps INVALID_OPERATION instead
                // of being wrapped as INTERNAL_ERROR below.
                if (e is SaveBlockException)
                {
                    throw e;
                }
                else
                {
                    throw new SaveBlockException(SaveBlockError.INTERNAL_ERROR, "Unable to check for contract.", e);
                }
            }
        }


        // Serializations divided into metadata and target data.
        private void Serialize(T block, SerializationTarget target, TargetMaskOperation targetMaskOperation, bool compress, out byte[] metaDataBytes, out byte[] targetBytes)
        {
            metaDataBytes = null;
            targetBytes = null;

            // Metadata is serialized on its own and stripped from the target mask, so the target
            // bytes never repeat it and GetSaveData can read it alone.
            SerializationTarget serializationTargetMinusMeta = ~SerializationTarget.MetaData & target;
            metaDataBytes = Serialize(block, SerializationTarget.MetaData, TargetMaskOperation.HAS_ANY, compress);
            targetBytes = Serialize(block, serializationTargetMinusMeta, TargetMaskOperation.HAS_ANY, compress);
        }

        private byte[] Serialize(T block, SerializationTarget target, TargetMaskOperation targetMaskOperation, bool compress = false)
        {
            byte[] bytes = null;

            try
            {
                bytes = Serializer.Serialize<T>(block, target, targetMaskOperation);
            }
            catch (Exception e)
            {
                throw new SaveBlockException(SaveBlockError.INTERNAL_ERROR, string.Format("BattleTech.Serialzier failed with type {0} serializing target {1}", typeof(T).ToString(), target.ToString()), e);
            }

            // Null or empty output is returned as is; Deserialize likewise skips decompression for
            // it.
            if (!compress || bytes == null || bytes.Length == 0)
            {
                return bytes;
            }

            // Compression
            bytes = CompressBytes(bytes);

            return bytes;
        }


        private byte[] CompressBytes(byte[] bytes) 
        {
            try
            {
                using (var memoryStream = new MemoryStream(bytes.Length))
                {
                    // leaveOpen is true so memoryStream is still usable after the gzip stream is
                    // disposed. Disposing it first flushes the remaining compressed data.
                    using (var compressionStream = new GZipStream(memoryStream, CompressionMode.Compress, CompressionLevel.Level9, true))
                    {
                        compressionStream.Write(bytes, 0, bytes.Length);
                    }
                    // GetBuffer returns the whole backing array, which may be longer than the
                    // data, so only Length bytes are copied.
                    byte[] compressedBufferBytes = memoryStream.GetBuffer();

                    bytes = new byte[memoryStream.Length];
                    Buffer.BlockCopy(compressedBufferBytes, 0, bytes, 0, bytes.Length);

                    if (bytes == null || bytes.Length < 1)
                    {
                        throw new Exception("no bytes after compression");
                    }
                }
            }
            catch (Exception e)
            {
                throw new SaveBlockException(SaveBlockError.INTERNAL_ERROR, "failed to compress bytes", e);
            }

            return bytes;
        }

        private byte[] DecompressBytes(byte[] bytes)
        {
            try
            {
                using (var memoryStream = new MemoryStream(bytes.Length))
                using (var rawStream = new MemoryStream(bytes))
                {
                    using (var compressionStream = new GZipStream(rawStream, CompressionMode.Decompress, CompressionLevel.Level9, true))
                    {
                        // Reads in 1024-byte chunks until Read returns 0, since the decompressed
                        // size is not stored.
                        var buffer = new byte[1024];
                        var nRead = 0;

                        do
                        {
                            nRead = compressionStream.Read(buffer, 0, buffer.Length);
                            memoryStream.Write(buffer, 0, nRead);
                        } while (nRead != 0);
                    }

                    // The buffer is larger than the written data, so only the written length is copied out.
                    byte[] bufferBytes = memoryStream.GetBuffer();

                    bytes = new byte[memoryStream.Length];
                    Buffer.BlockCopy(bufferBytes, 0, bytes, 0, bytes.Length);

                    // An empty result is rejected, so a section that decompresses to nothing fails
                    // as INTERNAL_ERROR.
                    if (bytes == null || bytes.Length < 1)
                    {
                        throw new Exception("no bytes after decompression");
                    }
 
                }
            }
            catch (Exception e)
            {
                throw new SaveBlockException(SaveBlockError.INTERNAL_ERROR, "failed to decompress bytes", e);
            }
            return bytes;
        }


        protected T Deserialize(
            byte[] bytes, 
            SerializationTarget target, 
            TargetMaskOperation targetMaskOperation,
            T existingObject = null,
            bool decompress = false)
        {
            // Null or empty input skips decompression and goes to the serializer as is, matching
            // the uncompressed empty output of Serialize.
            if (decompress && bytes != null && bytes.Length > 0)
            {
                bytes = DecompressBytes(bytes);
            }

            try
            {
                return Serializer.Deserialize<T>(bytes, target, targetMaskOperation, existingObject);
            }
            catch (Exception e)
            {
                throw new SaveBlockException(SaveBlockError.INTERNAL_ERROR, string.Format("BattleTech.Serialzier failed with type {0} deserializing target {1}", typeof(T).ToString(), target.ToString()), e);
            }
        }



        ///// DESERIALIZATION /////
        protected void ProcessFileSignature(byte[] bytes)
        {
            // Checked before indexing the first four bytes.
            if (bytes.Length < BLOCK_SIGNATURE_LENGTH)
            {
                throw new SaveBlockException(SaveBlockError.NOT_A_BLOCK, "Not enough data to be a block.");
            }

            // make sure we have part of our meta-data.
            bool invalidSig =
                bytes[0] != BLOCK_SIGNATURE_BYTE_0 || // Byte = 0 => b
                bytes[1] != BLOCK_SIGNATURE_BYTE_1 || // Byte = 1 => s
                bytes[2] != BLOCK_SIGNATURE_BYTE_2 || // Byte = 2 => t
                bytes[3] != BLOCK_SIGNATURE_BYTE_3;   // Byte = 3 => b

            if (invalidSig)
            {
                throw new SaveBlockException(SaveBlockError.NOT_A_BLOCK, "Invalid file signature.");
            }
        }

        protected void ProcessVersion(byte[] bytes)
        {
            // The version int sits right after the signature.
            serializationStream.SetBuffer(bytes, BLOCK_SIGNATURE_LENGTH, bytes.Length - BLOCK_SIGNATURE_LENGTH);
            version = serializationStream.GetInt();
        }

        protected void ProcessType(byte[] bytes)
        {
            int typeHashOffset = TypeHashOffset;
            serializationStream.SetBuffer(bytes, typeHashOffset, bytes.Length - typeHashOffset);
            string type = GetTypeString();
            byte[] typeHash = CryptoUtil.GetMD5Hash(type);
            byte[] blockTypeHash = serializationStream.GetByteArray();
            bool invalidType = !CompareHash(typeHash, blockTypeHash);
            if (invalidType)
            {
                throw new SaveBlockException(SaveBlockError.INVALID_TYPE, "Types don't match.");
            }
        }

        private string GetTypeString()
        {
            Type t = typeof(T);
            string type = t.ToString();
            return type;
        }


        /// <summary>
        /// Two nulls count as equal; one null or a length difference is a mismatch.
        /// </summary>
        protected bool CompareHash(byte[] hash1, byte[] hash2)
        {
            if (hash1 == null && hash2 == null)
            {
                return true;
            }

            if (hash1 == null || hash2 == null)
            {
                return false;
            }

            if (hash1.Length != hash2.Length)
            {
                return false;
            }

            for (int i = 0; i < hash1.Length; i++)
            {
                if (hash1[i] != hash2[i])
                {
                    return false;
                }
            }

            return true;
        }
    }
}
