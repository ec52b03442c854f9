/*
 * Holds one key text and one content text. ToJSON writes them as "Chave" and "Conteudo", and the
 * XmlElement names on the properties use the same two names for XML. Each setter passes that same
 * name to SetDirty, and both constructors fill both fields with empty strings first.
 */
namespace GeneXus.Programs {
   /// <summary>
   /// Work item holding an alphanumeric key and its content; callers keep lists of them
   /// (copy numbers of a loan, languages of a collection, entries of field 008).
   /// </summary>
   [System.Serializable]
   [System.Xml.Serialization.XmlType(TypeName="SdtTrabalhoEntidadeAlfanumerica" , Namespace="Multiacervo")]
   public class SdtSdtTrabalhoEntidadeAlfanumerica : GeneXus.Utils.GxUserType
   {
      protected string gxTv_SdtSdtTrabalhoEntidadeAlfanumerica_Chave ;
      protected string gxTv_SdtSdtTrabalhoEntidadeAlfanumerica_Conteudo ;
      /// <summary>
      /// Both constructors run initialize, so a new item starts with two empty strings and never
      /// null.
      /// </summary>
      public SdtSdtTrabalhoEntidadeAlfanumerica( )
      {
         initialize();
      }

      public SdtSdtTrabalhoEntidadeAlfanumerica( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// The includeState flag is never read, so ToJSON() and ToJSON(false) write the same two
      /// properties.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Chave", gxTpr_Chave, false);
         AddObjectProperty("Conteudo", gxTpr_Conteudo, false);
      }

      [System.Xml.Serialization.XmlElement( ElementName = "Chave" )]
      public string gxTpr_Chave
      {
         get {
            return gxTv_SdtSdtTrabalhoEntidadeAlfanumerica_Chave ;
         }
         // The name passed to SetDirty is the same name the XML element and ToJSON use for this
         // property.
         set {
            gxTv_SdtSdtTrabalhoEntidadeAlfanumerica_Chave = value;
            SetDirty("Chave");
         }
      }

      [System.Xml.Serialization.XmlElement( ElementName = "Conteudo" )]
      public string gxTpr_Conteudo
      {
         get {
            return gxTv_SdtSdtTrabalhoEntidadeAlfanumerica_Conteudo ;
         }
         set {
            gxTv_SdtSdtTrabalhoEntidadeAlfanumerica_Conteudo = value;
            SetDirty("Conteudo");
         }
      }

      public void initialize( )
      {
         gxTv_SdtSdtTrabalhoEntidadeAlfanumerica_Chave = "";
         gxTv_SdtSdtTrabalhoEntidadeAlfanumerica_Conteudo = "";
      }

   }

}
