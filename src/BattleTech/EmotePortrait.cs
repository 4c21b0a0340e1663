/*
 * Describes one emote's portrait: a CastMemberEmote paired with an image path stored relative to
 * the streaming-assets folder. SetAssetPath strips that folder from absolute paths, and
 * LoadPortrait adds it back to load the sprite from disk. The object persists both as JSON and
 * through a SerializationStream, where Size, Save and Load cover the same two fields.
 */
using fastJSON;
using ZENVORIA.Util;
using System;
using System.IO;
using UnityEngine;
using Utilities;

namespace BattleTech
{
	public class EmotePortrait : IJsonTemplated, ISaveable
	{
		public CastMemberEmote emote;

		public string portraitAssetPath;

		/// <summary>
		/// This field and tempPortrait are kept out of JSON and are not written by Save, so neither
		/// survives a round trip.
		/// </summary>
		[JsonIgnore]
		public bool markForDeletion;

		[JsonIgnore]
		public Sprite tempPortrait;

		public EmotePortrait()
		{
			this.emote = CastMemberEmote.INVALID_UNSET;
			this.portraitAssetPath = string.Empty;
		}

		public EmotePortrait(CastMemberEmote emote)
		{
			this.emote = emote;
			this.portraitAssetPath = string.Empty;
		}

		public void SetAssetPath(string path)
		{
			// A null path throws here. With base /game/StreamingAssets,
			// /game/StreamingAssets/sprites/a.png becomes sprites/a.png after the prefix is
			// removed and leading slashes are trimmed.
			if (path.StartsWith(SpriteBasePath))
			{
				this.portraitAssetPath = path.Replace(SpriteBasePath, string.Empty).TrimStart(EmotePortrait.pathSlashChars);
			}
			else
			{
				this.portraitAssetPath = path;
			}
		}

		public static string SpriteBasePath
		{
			get
			{
				return Application.streamingAssetsPath;
			}
		}

		public Sprite LoadPortrait(bool allowBadPortraits)
		{
			Sprite result = null;
			string portraitPath = PathUtils.AppendPath(EmotePortrait.SpriteBasePath, this.portraitAssetPath, false);
			// Yields null when the file is absent and allowBadPortraits is false.
			if (File.Exists(portraitPath))
			{
				result = ImageUtils.LoadSprite(portraitPath);
			}
			else if (allowBadPortraits)
			{
				// When allowed, a missing file yields the placeholder sprite rather than null.
				result = ImageUtils.LoadSprite(PathUtils.AppendPath(EmotePortrait.SpriteBasePath, EmotePortrait.relativeMissingPortraitPath, false));
			}
			return result;
		}

		public string ToJSON()
		{
			return JSONSerializationUtility.ToJSON<EmotePortrait>(this);
		}

		public void FromJSON(string json)
		{
			JSONSerializationUtility.FromJSON<EmotePortrait>(this, json);
		}

		public string GenerateJSONTemplate()
		{
			return JSONSerializationUtility.ToJSON<EmotePortrait>(new EmotePortrait());
		}

		public bool ShouldSave()
		{
			return true;
		}

		public int Size()
		{
			int size = 0;
			size += ZENVORIA.Util.Serialization.StorageSpaceEnum<CastMemberEmote>(this.emote);
			return size + ZENVORIA.Util.Serialization.StorageSpaceString(this.portraitAssetPath);
		}

		public void Save(SerializationStream stream)
		{
			// Load reads in this same order, so writes here must stay in step with it and with
			// Size.
			stream.PutEnum<CastMemberEmote>(this.emote);
			stream.PutString(this.portraitAssetPath);
		}

		public void Load(SerializationStream stream)
		{
			this.emote = stream.GetEnum<CastMemberEmote>();
			this.portraitAssetPath = stream.GetString();
		}

		public void LoadComplete()
		{
		}

		[JsonIgnore]
		public static readonly string relativeMissingPortraitPath = "sprites/missingPortrait.png";

		private static char[] pathSlashChars = new char[]
		{
			'/'
		};
	}
}
