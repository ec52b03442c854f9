/*
 * Holds the source files to compile. Each is a CalledObject pairing a source path with a class
 * name, keyed by string in a Hashtable. Enumeration yields the CalledObject values, not the keys,
 * in hash-table order.
 */
using System;
using System.Collections;

namespace EldeRen.Builder
{
	/// <summary>
	/// Summary description for CalledObject.
	/// </summary>
	public class CalledObject
	{
		private string sourceName;
		private string className;

		public CalledObject()
		{
			sourceName = "";
			className  = "";
		}

		public CalledObject( string sourceName, string className)
		{
			SourceName = sourceName; 
			this.className = className;
		}

		public string SourceName { get{return sourceName;} set{sourceName = value;}}
		public string ClassName  { get{return className;} set{className = value;}}
	}

	public class CalledObjectCollection: IEnumerable
	{
		private Hashtable objCollection;
		public CalledObjectCollection()
		{
			objCollection = new Hashtable();
		}
		public CalledObject this[string s] 
		{
			get 
			{ 
				// Reading a missing key adds and returns a blank CalledObject, so a lookup alone
				// grows the collection.
				CalledObject o =(CalledObject)objCollection[s];
				if (o == null)
				{
					o = new CalledObject();
					objCollection.Add( s, o);
				}
				return ( o );
			}
			set 
			{ 
				// Setting a key replaces any entry already stored under it.
				objCollection[s] = value;
			
			}
		}

		public bool Contains( string s)
		{
			return objCollection.Contains( s );
		}

		public IEnumerator GetEnumerator()
		{
			return new CalledObjectEnumerator( objCollection.GetEnumerator());
		}
	}

	public class CalledObjectEnumerator: IEnumerator
	{
		IEnumerator hashEn;
		public CalledObjectEnumerator( IEnumerator en)
		{
			hashEn = en;
		}
		public object Current 
		{
			get 
			{
				// Unwraps the Hashtable's DictionaryEntry and returns only the value.
				return ((DictionaryEntry)hashEn.Current).Value;
			}
		}

		public bool MoveNext()
		{
			return hashEn.MoveNext();
		}

		public void Reset()
		{
			hashEn.Reset();
		}
	}
}
