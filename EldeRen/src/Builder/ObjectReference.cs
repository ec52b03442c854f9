/*
 * Identifies an object to build by a reference string and an ObjectReferenceType, with optional
 * arguments and a post-build flag. Equality compares runtime type, reference and type only, so the
 * arguments and IsPostBuild do not affect it.
 */
using System;

namespace EldeRen.Builder
{
	public class ObjectReference
	{
		private string reference;
		private object args;
		private ObjectReferenceType type;
		private bool isPostBuild;

		public ObjectReference( string objRef, ObjectReferenceType objType) : this( objRef, null, objType)
		{
		}

		public ObjectReference( string objRef, object args, ObjectReferenceType objType)
		{
			reference = objRef;
			type = objType;
			this.args = args;
		}

		public string Reference { get{return reference;}}
		public ObjectReferenceType Type { get{return type;}}
		public object Arguments { get{return args;}}
		/// <summary>
		/// The only member that can change after construction.
		/// </summary>
		public bool IsPostBuild { get{return isPostBuild;} set{isPostBuild = value;}}

		public override bool Equals( object obj)
		{
			return obj.GetType().Equals( GetType()) 
				&& reference.Equals( ((ObjectReference)obj).reference) 
				&& type == ((ObjectReference)obj).type;
		}
	}
}
