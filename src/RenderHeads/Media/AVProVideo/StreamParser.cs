/*
 * A Unity component that holds a stream address, a stream type and an auto-load flag as
 * Inspector-editable fields. It also keeps private state for a parser stream, a loaded flag,
 * sub-streams, chunk lists and an event object.
 */
using System.Collections.Generic;
using UnityEngine;

namespace RenderHeads.Media.AVProVideo
{
	public class StreamParser : MonoBehaviour
	{
		/// <summary>
		/// Public fields on a MonoBehaviour are serialized by Unity, so this and the next two
		/// fields can be set per instance in the Inspector.
		/// </summary>
		public string _url;

		/// <summary>
		/// The enum's only member has value 0, so a newly added component starts with HLS here.
		/// </summary>
		public StreamParser.StreamType _streamType;

		public bool _autoLoad;

		private Stream _parser;

		private bool _loaded;

		private List<Stream> _substreams;

		private List<Stream.Chunk> _chunks;

		private StreamParserEvent _events;

		public List<Stream.Chunk> GetChunks()
		{
			return null;
		}

		public void Load()
		{
		}

		public bool Loaded
		{
			get
			{
				return default(bool);
			}
		}

		public void Parse()
		{
		}

		public List<Stream.Chunk> GetAllChunks()
		{
			return null;
		}

		public Stream GetRoot()
		{
			return null;
		}

		public Stream GetParser()
		{
			return null;
		}

		private void LoadStream()
		{
		}

		public List<Stream.Chunk> GetChunkList()
		{
			return null;
		}

		public bool IsLoaded()
		{
			return default(bool);
		}

		public bool HasLoaded()
		{
			return default(bool);
		}

		public bool GetLoaded()
		{
			return default(bool);
		}

		public Stream Root
		{
			get
			{
				return null;
			}
		}

		public List<Stream.Chunk> AllChunks
		{
			get
			{
				return null;
			}
		}

		private void Start()
		{
		}

		public StreamParserEvent GetEvents()
		{
			return null;
		}

		public List<Stream.Chunk> GetStreamChunks()
		{
			return null;
		}

		public List<Stream> SubStreams
		{
			get
			{
				return null;
			}
		}

		public StreamParserEvent Events
		{
			get
			{
				return null;
			}
		}

		private void ClearState()
		{
		}

		/// <summary>
		/// HLS is the sole member, so every value this field can be assigned through the Inspector
		/// is HLS.
		/// </summary>
		public enum StreamType
		{
			HLS = 0
		}
	}
}
