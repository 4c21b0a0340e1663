/*
 * Reads a save block as a state machine in which each stage decides the offset and size of the
 * next read. The header yields the two section hashes, a short peek yields each section's length,
 * and each section is checked against its MD5 hash before being deserialized into the same T
 * object. Errors inside the header end quietly, while errors in later stages throw.
 */
using System;
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech.Save.Core
{
    /// <summary>
    /// Reads a block in several small reads instead of loading the whole file: first the header
    /// (signature, version, type hash, metadata and target hashes), then the metadata array's
    /// header, then the metadata itself, and for ALL the target flags and the target data. The
    /// caller reads NextReadAmount bytes at NextReadOffset and hands them to ProcessBytes until
    /// DoneReading. A file that is not a block of T ends the reading with IsValidBlock false; a
    /// section whose hash does not match throws SaveBlockException CORRUPT_FILE.
    /// </summary>
    public class MultiReadSaveBlock<T> : SaveBlock<T> where T : class
    {
        /// <summary>
        /// META_DATA stops once the metadata section is read and hands SerializationTarget.MetaData
        /// to the base class; ALL goes on to the target section.
        /// </summary>
        public enum DesiredData
        {
            META_DATA,
            ALL
        }

        /// <summary>
        /// ProcessBytes switches on this. Each stage's handler sets the next stage, and every way
        /// out sets DONE, which has no case, so later calls do nothing.
        /// </summary>
        private enum Stage
        {
            HEADER,
            META_DATA_LENGTH,
            META_DATA,
            TARGET_LENGTH,
            TARGET,
            DONE
        }

        private const int HASH_LENGTH = 16;
        private const int ARRAY_HEADER_LENGTH = 1 + 4 + 1; // tag, then the tagged int length

        private readonly DesiredData desiredData;
        private Stage stage;
        /// <summary>
        /// File position of the next read; it grows only by what a stage has consumed, so a peeking
        /// stage can leave it in place.
        /// </summary>
        private int offset;
        private int nextAmount;
        /// <summary>
        /// Both hashes come from the header and are compared with the MD5 of the section bytes once
        /// they are read.
        /// </summary>
        private byte[] metaDataHash;
        private byte[] targetHash;
        /// <summary>
        /// Built by the metadata pass, then passed back into the target Deserialize so that both
        /// sections fill one object.
        /// </summary>
        private T data;

        public MultiReadSaveBlock(DesiredData desiredData)
            : base(desiredData == DesiredData.META_DATA ? SerializationTarget.MetaData : SerializationTarget.All)
        {
            this.desiredData = desiredData;
            // The first read must be the header, so the constructor starts from the same state
            // Reset gives.
            Reset();
        }

        public bool DoneReading
        {
            get { return this.stage == Stage.DONE; }
        }

        public bool IsValidBlock { get; private set; }

        public int NextReadOffset
        {
            get { return this.offset; }
        }

        public int NextReadAmount
        {
            get { return this.nextAmount; }
        }

        public void Reset()
        {
            this.stage = Stage.HEADER;
            this.offset = 0;
            // Matches ProcessHeader's reads: signature, version int, then three 16-byte hash
            // arrays (type, metadata, target).
            this.nextAmount = BLOCK_SIGNATURE_LENGTH
                + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT
                + ZENVORIA.Util.Serialization.StorageSpaceByteArray(HASH_LENGTH) * 3;
            this.metaDataHash = null;
            this.targetHash = null;
            this.data = null;
            this.IsValidBlock = false;
            // -1 marks that no version has been read yet.
            this.version = -1;
        }

        public void ProcessBytes(byte[] bytes)
        {
            try
            {
                switch (this.stage)
                {
                    case Stage.HEADER:
                        ProcessHeader(bytes);
                        break;
                    case Stage.META_DATA_LENGTH:
                        // The metadata read starts again at the array header just peeked.
                        Advance(0, Stage.META_DATA, ZENVORIA.Util.Serialization.StorageSpaceByteArray(PeekLength(bytes)));
                        break;
                    case Stage.META_DATA:
                        ProcessMetaData(bytes);
                        break;
                    case Stage.TARGET_LENGTH:
                        ProcessTargetLength(bytes);
                        break;
                    case Stage.TARGET:
                        ProcessTarget(bytes);
                        break;
                }
            }
            catch (ZENVORIA.Util.SerializationException e)
            {
                // Too short or not laid out as a block.
                this.IsValidBlock = false;
                // DONE is set before throwing so that the failed block is not read any further.
                this.stage = Stage.DONE;
                throw new SaveBlockException(SaveBlockError.CORRUPT_FILE, "MultiReadSaveBlock failed reading from SerializationStream.", e);
            }
        }

        public T GetSaveData()
        {
            // The data is only valid once the metadata, and any target section read, passed their
            // hash checks; for META_DATA it holds metadata members only.
            if (!this.IsValidBlock)
            {
                throw new SaveBlockException(SaveBlockError.INVALID_OPERATION, "No valid block has been read.");
            }
            return this.data;
        }

        private void ProcessHeader(byte[] bytes)
        {
            try
            {
                ProcessFileSignature(bytes);
                ProcessVersion(bytes);
                ProcessType(bytes);
            }
            catch (SaveBlockException e)
            {
                // A file that is not a T block ends without an exception, with IsValidBlock still
                // false; any other block error reaches the caller.
                if (e.BlockError == SaveBlockError.NOT_A_BLOCK || e.BlockError == SaveBlockError.INVALID_TYPE)
                {
                    this.stage = Stage.DONE;
                    return;
                }
                throw;
            }
            catch (ZENVORIA.Util.SerializationException)
            {
                // A header too short to parse also ends quietly; after the header, ProcessBytes
                // turns the same exception into CORRUPT_FILE.
                this.stage = Stage.DONE;
                return;
            }
            // ProcessType leaves the stream just after the type hash.
            this.metaDataHash = this.serializationStream.GetByteArray();
            this.targetHash = this.serializationStream.GetByteArray();
            // The offset moves past the whole header, and only the 6-byte array header is read
            // next so the metadata length can be peeked.
            Advance(bytes.Length, Stage.META_DATA_LENGTH, ARRAY_HEADER_LENGTH);
        }

        private void ProcessMetaData(byte[] bytes)
        {
            byte[] metaDataBytes = ReadArray(bytes);
            if (!CompareHash(this.metaDataHash, CryptoUtil.GetMD5Hash(metaDataBytes)))
            {
                this.stage = Stage.DONE;
                throw new SaveBlockException(SaveBlockError.CORRUPT_FILE, "Invalid MetaData hash.");
            }
            this.data = Deserialize(metaDataBytes, SerializationTarget.MetaData, TargetMaskOperation.HAS_ANY, null, true);
            if (this.desiredData == DesiredData.META_DATA)
            {
                this.IsValidBlock = true;
                this.stage = Stage.DONE;
                return;
            }
            // The next read is the target flags int plus the target array header, both starting
            // right after the metadata section.
            Advance(bytes.Length, Stage.TARGET_LENGTH, ZENVORIA.Util.Serialization.STORAGE_SPACE_INT + ARRAY_HEADER_LENGTH);
        }

        private void ProcessTargetLength(byte[] bytes)
        {
            this.serializationStream.SetBuffer(bytes, 0, bytes.Length);
            int blockTarget = this.serializationStream.GetInt();
            // For All, wanted is every bit except MetaData; if the block lacks any of those bits,
            // only metadata was saved, and the block still counts as valid.
            int wanted = (int)(this.target & ~SerializationTarget.MetaData);
            if ((blockTarget & wanted) != wanted)
            {
                // The block holds metadata only for what was asked; what was read is still valid.
                this.IsValidBlock = true;
                this.stage = Stage.DONE;
                return;
            }
            int length = this.serializationStream.PeekByteArrayLength();
            // Only the int is skipped, so the TARGET read starts at the array header that
            // GetByteArray needs.
            this.offset += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            this.nextAmount = ZENVORIA.Util.Serialization.StorageSpaceByteArray(length);
            this.stage = Stage.TARGET;
        }

        private void ProcessTarget(byte[] bytes)
        {
            byte[] targetBytes = ReadArray(bytes);
            if (!CompareHash(this.targetHash, CryptoUtil.GetMD5Hash(targetBytes)))
            {
                this.stage = Stage.DONE;
                throw new SaveBlockException(SaveBlockError.CORRUPT_FILE, "Bad target hash.");
            }
            this.data = Deserialize(targetBytes, this.target & ~SerializationTarget.MetaData, TargetMaskOperation.HAS_ANY, this.data, true);
            this.IsValidBlock = true;
            this.stage = Stage.DONE;
        }

        private int PeekLength(byte[] bytes)
        {
            this.serializationStream.SetBuffer(bytes, 0, bytes.Length);
            return this.serializationStream.PeekByteArrayLength();
        }

        private byte[] ReadArray(byte[] bytes)
        {
            this.serializationStream.SetBuffer(bytes, 0, bytes.Length);
            return this.serializationStream.GetByteArray();
        }

        /// <summary>
        /// The offset grows by what was consumed; the next amount replaces the old one rather than
        /// adding to it.
        /// </summary>
        private void Advance(int consumed, Stage nextStage, int nextReadAmount)
        {
            this.offset += consumed;
            this.stage = nextStage;
            this.nextAmount = nextReadAmount;
        }
    }
}
