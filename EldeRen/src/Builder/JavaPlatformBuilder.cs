/*
 * Java implementation of PlatformBuilder. It keeps output paths and web or distributed flags, and
 * creates compile descriptions for InnerRef and Leaf references and copy descriptions for all
 * others. Make delegates to the description itself. StartBuild adds the external classes as leaf
 * references and, for web or distributed builds, queues the static files and the client and server
 * config files to be copied after the build.
 */
using System;
using System.Collections.Specialized;

namespace EldeRen.Builder
{
    public class JavaPlatformBuilder: PlatformBuilder
	{
		/// <summary>
		/// Name of the build variable that supplies the package prefix.
		/// </summary>
		protected const string PACKAGE = "PATHPACK";
		protected const string CLIENT_CFG = "client.cfg";
		protected const string SERVER_CFG = "server.cfg";

		public string destinationPath;
		public string staticPath;
		public bool distributedExecution;
		public string webStaticFiles;
		public string additionalClasses;
		public bool isWebApp = false;

		public string package;

		public JavaPlatformBuilder(short generatorNo, string destinationPath, string staticPath, bool distributedExecution, string webStaticFiles,
			string additionalClasses, bool isReorg, ListDictionary vars) : base(vars)
		{
			// The web flag is off for a reorganization even when the JavaWeb generator is
			// selected.
			isWebApp = generatorNo == (short)SpecificationFileParser.generator.JavaWeb && !isReorg;
			this.destinationPath = destinationPath;
			this.staticPath = staticPath;
			this.distributedExecution = distributedExecution;
			this.webStaticFiles = webStaticFiles;
			this.additionalClasses = additionalClasses;

			package = getenv(PACKAGE, "");
		}

		public override bool Make(ObjectBuildDescription target, CalledObjectCollection sourcesToInclude, string appNameSpace)
		{
			// The cast holds for descriptions made by GetNewObjectBuildDescription, which only
			// creates subclasses of JavaObjectBuildDescriptionBase.
			return ((JavaObjectBuildDescriptionBase)target).Make(sourcesToInclude);
		}

		public override ObjectBuildDescription GetNewObjectBuildDescription(ObjectReferenceType type, object arguments)
		{
			switch(type)
			{
				case ObjectReferenceType.InnerRef:
				case ObjectReferenceType.Leaf:
					return new JavaObjectBuildDescription(this, type);
				default:
					// For copy-type references, arguments must be the target path string.
					return new JavaCopyObjectBuildDescription(this, type, (string)arguments);
			}
		}


		public override void StartBuild(ObjectBuildDescription obd)
		{
			base.StartBuild(obd); 
			// Visual J++ espera a que se actualice el directorio para enlazar los objetos externos.
			// Algunos objetos externos no se recompilan porque no son programas EldeRen, asi JView
			// no se entera que ha cambiado. Agrego esta referencia para forzar la actualización y el enlazado
			// de esos objetos.

			string[] externalObjects = additionalClasses.Split(';');
			foreach (string externalObject in externalObjects)
			{
				// Each ';'-separated entry of additionalClasses becomes a Leaf reference, so "a;b"
				// adds two.
				obd.addReference(new ObjectReference(externalObject, ObjectReferenceType.Leaf));
			}

			// Add static files and client.cfg config file
			if (isWebApp || distributedExecution)
			{
				string[] webFiles = webStaticFiles.Split(';');
				foreach(string staticFile in webFiles)
				{
					obd.addPostBuildReference(new ObjectReference(staticFile, staticPath, ObjectReferenceType.Copy));
				}
				// client.cfg is taken from the package-prefixed path. server.cfg below is added
				// only for distributed execution.
				obd.addPostBuildReference(new ObjectReference(package + CLIENT_CFG, destinationPath, ObjectReferenceType.Copy));
				if (distributedExecution)
				{
					obd.addPostBuildReference(new ObjectReference(package + SERVER_CFG, destinationPath, ObjectReferenceType.Copy));
				}
			}
		}

        public override void EndBuild(ObjectBuildDescription obd)
        {
            base.EndBuild(obd);
        }
	}
}
