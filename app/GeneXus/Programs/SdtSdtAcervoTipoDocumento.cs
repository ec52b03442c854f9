/*
 * Holds one statistics row: four grouping texts and three counts. Each has a property whose setter
 * calls SetDirty under the name also used by ToJSON and the XmlElement attribute. Only the
 * constructor that takes a context runs initialize. The parameterless one leaves the texts null
 * and the counts at the language default of zero. ToJSON() forwards to ToJSON(true), and
 * includeState is not read, so every call writes all seven properties.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One line of the collection and loan statistics kept in the web session for the statistics
   /// screens: the grouping texts (acquisition, language, document type, subject or operator) and
   /// the counts of documents, copies and items.
   /// </summary>
   [XmlRoot(ElementName="SdtAcervoTipoDocumento")]
   [XmlType(TypeName="SdtAcervoTipoDocumento" , Namespace="Multiacervo" )]
   [Serializable]
   public class SdtSdtAcervoTipoDocumento : GxUserType
   {
      /// <summary>
      /// Does not call initialize, so Acodes, Idides, Tiddes and Sacnom stay null until they are
      /// set. Code reading a row built this way, for example by deserialization, must allow for
      /// null.
      /// </summary>
      public SdtSdtAcervoTipoDocumento( )
      {
         /* Constructor for serialization */
      }

      public SdtSdtAcervoTipoDocumento( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes the four texts first and the three counts after them, in field declaration order,
      /// always passing false as the third argument.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Acodes", gxTv_SdtSdtAcervoTipoDocumento_Acodes, false);
         AddObjectProperty("Idides", gxTv_SdtSdtAcervoTipoDocumento_Idides, false);
         AddObjectProperty("Tiddes", gxTv_SdtSdtAcervoTipoDocumento_Tiddes, false);
         AddObjectProperty("Sacnom", gxTv_SdtSdtAcervoTipoDocumento_Sacnom, false);
         AddObjectProperty("Qtddocumentos", gxTv_SdtSdtAcervoTipoDocumento_Qtddocumentos, false);
         AddObjectProperty("Qtdexemplares", gxTv_SdtSdtAcervoTipoDocumento_Qtdexemplares, false);
         AddObjectProperty("Qtditens", gxTv_SdtSdtAcervoTipoDocumento_Qtditens, false);
      }

      [XmlElement(ElementName="Acodes")]
      public string gxTpr_Acodes
      {
         get {
            return gxTv_SdtSdtAcervoTipoDocumento_Acodes ;
         }
         set {
            gxTv_SdtSdtAcervoTipoDocumento_Acodes = value;
            SetDirty("Acodes");
         }
      }

      [XmlElement(ElementName="Idides")]
      public string gxTpr_Idides
      {
         get {
            return gxTv_SdtSdtAcervoTipoDocumento_Idides ;
         }
         set {
            gxTv_SdtSdtAcervoTipoDocumento_Idides = value;
            SetDirty("Idides");
         }
      }

      [XmlElement(ElementName="Tiddes")]
      public string gxTpr_Tiddes
      {
         get {
            return gxTv_SdtSdtAcervoTipoDocumento_Tiddes ;
         }
         set {
            gxTv_SdtSdtAcervoTipoDocumento_Tiddes = value;
            SetDirty("Tiddes");
         }
      }

      [XmlElement(ElementName="Sacnom")]
      public string gxTpr_Sacnom
      {
         get {
            return gxTv_SdtSdtAcervoTipoDocumento_Sacnom ;
         }
         set {
            gxTv_SdtSdtAcervoTipoDocumento_Sacnom = value;
            SetDirty("Sacnom");
         }
      }

      /// <summary>
      /// Counts are int, so each tops out at 2147483647. The setters accept any value, negative
      /// ones included, without checks.
      /// </summary>
      [XmlElement(ElementName="Qtddocumentos")]
      public int gxTpr_Qtddocumentos
      {
         get {
            return gxTv_SdtSdtAcervoTipoDocumento_Qtddocumentos ;
         }
         set {
            gxTv_SdtSdtAcervoTipoDocumento_Qtddocumentos = value;
            SetDirty("Qtddocumentos");
         }
      }

      [XmlElement(ElementName="Qtdexemplares")]
      public int gxTpr_Qtdexemplares
      {
         get {
            return gxTv_SdtSdtAcervoTipoDocumento_Qtdexemplares ;
         }
         set {
            gxTv_SdtSdtAcervoTipoDocumento_Qtdexemplares = value;
            SetDirty("Qtdexemplares");
         }
      }

      [XmlElement(ElementName="Qtditens")]
      public int gxTpr_Qtditens
      {
         get {
            return gxTv_SdtSdtAcervoTipoDocumento_Qtditens ;
         }
         set {
            gxTv_SdtSdtAcervoTipoDocumento_Qtditens = value;
            SetDirty("Qtditens");
         }
      }

      /// <summary>
      /// Sets the texts to empty and the counts to zero. It assigns the fields directly rather than
      /// through the setters, so calling it on a used row clears all seven values but neither adds
      /// nor removes any dirty marks.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSdtAcervoTipoDocumento_Acodes = "";
         gxTv_SdtSdtAcervoTipoDocumento_Idides = "";
         gxTv_SdtSdtAcervoTipoDocumento_Tiddes = "";
         gxTv_SdtSdtAcervoTipoDocumento_Sacnom = "";
         gxTv_SdtSdtAcervoTipoDocumento_Qtddocumentos = 0;
         gxTv_SdtSdtAcervoTipoDocumento_Qtdexemplares = 0;
         gxTv_SdtSdtAcervoTipoDocumento_Qtditens = 0;
      }

      protected string gxTv_SdtSdtAcervoTipoDocumento_Acodes ;
      protected string gxTv_SdtSdtAcervoTipoDocumento_Idides ;
      protected string gxTv_SdtSdtAcervoTipoDocumento_Tiddes ;
      protected string gxTv_SdtSdtAcervoTipoDocumento_Sacnom ;
      protected int gxTv_SdtSdtAcervoTipoDocumento_Qtddocumentos ;
      protected int gxTv_SdtSdtAcervoTipoDocumento_Qtdexemplares ;
      protected int gxTv_SdtSdtAcervoTipoDocumento_Qtditens ;
   }
}
