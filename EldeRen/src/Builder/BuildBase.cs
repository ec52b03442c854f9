namespace EldeRen.Builder
{
	/// <summary>
	/// Relations among project objects
	/// </summary>

	public enum ObjectReferenceType
	{
		/// <summary>
		/// Values follow declaration order from 0, so reordering members changes any stored or
		/// compared numbers.
		/// </summary>
		InnerRef, Leaf, Copy
	}

	/// <summary>
	/// The actions that can be add to a objects to similate a call, when running a program once it is compiled
	/// </summary>
	public enum FactoryAction
	{
		CompileOnly,        //Only comnpile a gx program
		CompileAndExecute   //After compiling a gx object the object is executed
	} 

	/// <summary>
	/// Generation action
	/// </summary>
	public enum BuildType
	{
		Prototype,          //Generate an autcontained gx program
		Normal,             //OBtain the skeleton of a gx program, thsi object can be called and moficate once is generated
		REMOTE,             //Called objects are built on demand by a remote build agent (RemotableBuilder)
	}

	/// <summary>
	/// The status of an artifact in the era of building dependent artifacts
	/// </summary>
	public enum BuildStatus
	{
		/// <summary>
		/// Declaration order sets the numeric values; adding members in the middle shifts those
		/// after them.
		/// </summary>
		UpToDate,            //Nothing to change : artifacts built from source and dependants
		Required,            //This artifact needs to be build : the build process was started at this artifact
		ReferenceRequired,   //At least one of this dependent artifacts is required to be build
		SourceUnavailable	//is the case of the protoyped artifacts and dependents that are not into the current environment balance 
	}

}
