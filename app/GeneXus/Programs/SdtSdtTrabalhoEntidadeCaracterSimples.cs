/*
 * Holds a single text, Conteudogeral. ToJSON writes it to JSON, and the XML element uses the same
 * name. Its setter passes that name to SetDirty.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A work item holding one text value (a list of plain texts, e.g. the fields of a reader).
   /// </summary>
   [XmlRoot(ElementName="SdtTrabalhoEntidadeCaracterSimples")]
   [XmlType(TypeName="SdtTrabalhoEntidadeCaracterSimples" , Namespace="Multiacervo" )]
   [Serializable]
   public class SdtSdtTrabalhoEntidadeCaracterSimples : GxUserType
   {
      public SdtSdtTrabalhoEntidadeCaracterSimples( )
      {
         /* Constructor for serialization */
      }

      public SdtSdtTrabalhoEntidadeCaracterSimples( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Delegates with includeState true, but the overload never reads the flag, so every call
      /// writes the one property.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Conteudogeral", gxTv_SdtSdtTrabalhoEntidadeCaracterSimples_Conteudogeral, false);
      }

      [XmlElement(ElementName="Conteudogeral")]
      public string gxTpr_Conteudogeral
      {
         get {
            return gxTv_SdtSdtTrabalhoEntidadeCaracterSimples_Conteudogeral ;
         }
         set {
            gxTv_SdtSdtTrabalhoEntidadeCaracterSimples_Conteudogeral = value;
            SetDirty("Conteudogeral");
         }
      }

      /// <summary>
      /// Sets the text to an empty string, so an item built with a context serializes "" rather
      /// than null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSdtTrabalhoEntidadeCaracterSimples_Conteudogeral = "";
      }

      protected string gxTv_SdtSdtTrabalhoEntidadeCaracterSimples_Conteudogeral ;
   }
}
