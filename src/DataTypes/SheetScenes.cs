/*
 * Holds a fixed table of scene rows, each an id string plus two integers, which stays as twenty
 * empty slots until Init fills it. Rows can then be read by position, by id through a linear scan,
 * through named properties bound to fixed positions, at random, or by a non-generic enumerator
 * that walks the array from index zero.
 */
using System;

namespace DataTypes
{
	public class Scenes
	{
		public string id;
		public int unlock;
		public int type;

		public Scenes() {}
		public Scenes(string id, int unlock, int type)
		{
			this.id = id;
			this.unlock = unlock;
			this.type = type;
		}
	}

	public class SheetScenes : System.Collections.IEnumerable
	{
		public DateTime updated = new DateTime(2021,8,10,3,35,41);

		public readonly string[] labels = new []{"string id", "int unlock", "int type"};
		/// <summary>
		/// Until Init runs every slot is null, so the id indexer and ContainsKey throw
		/// NullReferenceException on the first row.
		/// </summary>
		Scenes[] _rows = new Scenes[20];


		public void Init()
		{
			// Assigns a new array, so an array obtained earlier from ToArray keeps the old rows.
			_rows = new Scenes[]
			{
				new Scenes() { id="ho8", unlock=0, type=0 },
				new Scenes() { id="ho9", unlock=1, type=0 },
				new Scenes() { id="ho7", unlock=2, type=0 },
				new Scenes() { id="ho14", unlock=2, type=0 },
				new Scenes() { id="ho2", unlock=2, type=0 },
				new Scenes() { id="ho6", unlock=2, type=0 },
				new Scenes() { id="ho1", unlock=2, type=0 },
				new Scenes() { id="ho3", unlock=2, type=0 },
				new Scenes() { id="ho4", unlock=3, type=0 },
				new Scenes() { id="ho5", unlock=3, type=0 },
				new Scenes() { id="ho10", unlock=3, type=0 },
				new Scenes() { id="ho11", unlock=3, type=0 },
				new Scenes() { id="ho12", unlock=4, type=0 },
				new Scenes() { id="ho13", unlock=4, type=0 },
				new Scenes() { id="ho15", unlock=4, type=0 },
				new Scenes() { id="puzzle_1", unlock=3, type=1 },
				new Scenes() { id="solitaire", unlock=3, type=1 },
				new Scenes() { id="puzzle_2", unlock=3, type=1 },
				new Scenes() { id="tangram", unlock=3, type=1 },
				new Scenes() { id="puzzle_5", unlock=3, type=1 },
			};
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new SheetEnumerator(this);
		}

		class SheetEnumerator : System.Collections.IEnumerator
		{
			SheetScenes t;
			int idx = -1;
			public SheetEnumerator(SheetScenes t) { this.t = t; }
			public bool MoveNext() {
				if (idx < t._rows.Length-1) {
					idx++;
					return true;
				}
				return false;
			}
			public void Reset() {
				idx = -1;
			}
			public object Current {
				// Typed as object, so callers cast to Scenes.
				get { return t._rows[idx]; }
			}
		}


		#region accessors

		/// <summary>Size of the array</summary>
		public int Length { get { return _rows.Length; } }
		/// <summary>Index-based access to each row</summary>
		public Scenes this[int index]
		{
			get { return _rows[index]; }
		}
		/// <summary>Access a row by its id</summary>
		public Scenes this[string id]
		{
			get {
				// Returns the first row whose id equals the argument, or null when none does;
				// ContainsKey makes the same scan.
				for (int a = 0; a < _rows.Length; a++)
				{
					if (_rows[a].id == id) {
						return _rows[a];
					}
				}
				return null;
			}
		}
		/// <summary>Check inclusion for an id</summary>
		public bool ContainsKey(string key)
		{
			for (int a = 0; a < _rows.Length; a++)
			{
				if (_rows[a].id == key) {
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Hands out the backing array itself, so writes into it change this sheet.
		/// </summary>
		public Scenes[] ToArray() { return _rows; }
		/// <summary>A random row</summary>
		public Scenes Random() { return _rows[UnityEngine.Random.Range(0, _rows.Length)]; }

		#endregion

		#region Rows
		/// <summary>
		/// Each named row reads a fixed slot, so the order of the Init list decides which scene
		/// each name returns; ho8 is slot 0 because Init lists it first.
		/// </summary>
		public Scenes ho8 => _rows[0];
		public Scenes ho9 => _rows[1];
		public Scenes ho7 => _rows[2];
		public Scenes ho14 => _rows[3];
		public Scenes ho2 => _rows[4];
		public Scenes ho6 => _rows[5];
		public Scenes ho1 => _rows[6];
		public Scenes ho3 => _rows[7];
		public Scenes ho4 => _rows[8];
		public Scenes ho5 => _rows[9];
		public Scenes ho10 => _rows[10];
		public Scenes ho11 => _rows[11];
		public Scenes ho12 => _rows[12];
		public Scenes ho13 => _rows[13];
		public Scenes ho15 => _rows[14];
		public Scenes puzzle_1 => _rows[15];
		public Scenes solitaire => _rows[16];
		public Scenes puzzle_2 => _rows[17];
		public Scenes tangram => _rows[18];
		public Scenes puzzle_5 => _rows[19];

		#endregion
	}
}
