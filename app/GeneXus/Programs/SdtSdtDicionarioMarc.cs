/*
 * Describes one field of a MARC dictionary together with its subfields as a two-level structure.
 * The outer type holds seven scalar values and a lazily created collection of subfield items, and
 * each item holds five scalar values of its own. In both types every setter stores the value and
 * calls SetDirty with the element name, and ToJSON writes the values under those names. Only the
 * constructors that take a context call initialize; the parameterless ones leave the strings null.
 * The subfield collection is created on the first read of its property, and ToJSON includes it
 * only once it exists.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A field of the MARC dictionary of a material type, with its subfields.
   /// </summary>
   [XmlRoot(ElementName="SdtDicionarioMarc")]
   [XmlType(TypeName="SdtDicionarioMarc" , Namespace="Multiacervo" )]
   [Serializable]
   public class SdtSdtDicionarioMarc : GxUserType
   {
      /// <summary>
      /// Runs no initialization, so after this constructor the five strings are null, both shorts
      /// are zero and the subfield collection is null.
      /// </summary>
      public SdtSdtDicionarioMarc( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context before initialize runs. The lazy Subcampos getter later passes this
      /// same context to the collection it creates.
      /// </summary>
      public SdtSdtDicionarioMarc( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( )
      {
         // Delegates with includeState true. The bool overload does not vary its output on the
         // flag.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Dictipmaterial", gxTv_SdtSdtDicionarioMarc_Dictipmaterial, false);
         AddObjectProperty("Dicnrosequencia", gxTv_SdtSdtDicionarioMarc_Dicnrosequencia, false);
         AddObjectProperty("Dicnroetiqueta", gxTv_SdtSdtDicionarioMarc_Dicnroetiqueta, false);
         AddObjectProperty("Dicnomcampo", gxTv_SdtSdtDicionarioMarc_Dicnomcampo, false);
         AddObjectProperty("Dicnomrotulo", gxTv_SdtSdtDicionarioMarc_Dicnomrotulo, false);
         AddObjectProperty("Dicindativo", gxTv_SdtSdtDicionarioMarc_Dicindativo, false);
         AddObjectProperty("Dicnroordemapresentacao", gxTv_SdtSdtDicionarioMarc_Dicnroordemapresentacao, false);
         // Subcampos is written only if the collection already exists. Reading gxTpr_Subcampos
         // creates it, so an object whose subfields were never touched produces no Subcampos key.
         // An object whose getter was called once produces an empty Subcampos entry.
         if ( gxTv_SdtSdtDicionarioMarc_Subcampos != null )
         {
            AddObjectProperty("Subcampos", gxTv_SdtSdtDicionarioMarc_Subcampos, false);
         }
      }

      [XmlElement(ElementName="Dictipmaterial")]
      public string gxTpr_Dictipmaterial
      {
         get {
            return gxTv_SdtSdtDicionarioMarc_Dictipmaterial ;
         }
         set {
            gxTv_SdtSdtDicionarioMarc_Dictipmaterial = value;
            // Each setter calls SetDirty even when the value is unchanged.
            SetDirty("Dictipmaterial");
         }
      }

      [XmlElement(ElementName="Dicnrosequencia")]
      public short gxTpr_Dicnrosequencia
      {
         get {
            return gxTv_SdtSdtDicionarioMarc_Dicnrosequencia ;
         }
         set {
            gxTv_SdtSdtDicionarioMarc_Dicnrosequencia = value;
            SetDirty("Dicnrosequencia");
         }
      }

      [XmlElement(ElementName="Dicnroetiqueta")]
      public string gxTpr_Dicnroetiqueta
      {
         get {
            return gxTv_SdtSdtDicionarioMarc_Dicnroetiqueta ;
         }
         set {
            gxTv_SdtSdtDicionarioMarc_Dicnroetiqueta = value;
            SetDirty("Dicnroetiqueta");
         }
      }

      [XmlElement(ElementName="Dicnomcampo")]
      public string gxTpr_Dicnomcampo
      {
         get {
            return gxTv_SdtSdtDicionarioMarc_Dicnomcampo ;
         }
         set {
            gxTv_SdtSdtDicionarioMarc_Dicnomcampo = value;
            SetDirty("Dicnomcampo");
         }
      }

      [XmlElement(ElementName="Dicnomrotulo")]
      public string gxTpr_Dicnomrotulo
      {
         get {
            return gxTv_SdtSdtDicionarioMarc_Dicnomrotulo ;
         }
         set {
            gxTv_SdtSdtDicionarioMarc_Dicnomrotulo = value;
            SetDirty("Dicnomrotulo");
         }
      }

      /// <summary>
      /// The active flag is held as a string, not a bool, and nothing here limits its values.
      /// </summary>
      [XmlElement(ElementName="Dicindativo")]
      public string gxTpr_Dicindativo
      {
         get {
            return gxTv_SdtSdtDicionarioMarc_Dicindativo ;
         }
         set {
            gxTv_SdtSdtDicionarioMarc_Dicindativo = value;
            SetDirty("Dicindativo");
         }
      }

      /// <summary>
      /// Display order is a separate short from the sequence number, so the two may differ for the
      /// same field.
      /// </summary>
      [XmlElement(ElementName="Dicnroordemapresentacao")]
      public short gxTpr_Dicnroordemapresentacao
      {
         get {
            return gxTv_SdtSdtDicionarioMarc_Dicnroordemapresentacao ;
         }
         set {
            gxTv_SdtSdtDicionarioMarc_Dicnroordemapresentacao = value;
            SetDirty("Dicnroordemapresentacao");
         }
      }

      [XmlArray(ElementName="Subcampos")]
      [XmlArrayItemAttribute(ElementName="SubcamposItem" , IsNullable=false)]
      public GXBaseCollection<SdtSdtDicionarioMarc_SubcamposItem> gxTpr_Subcampos
      {
         get {
            // Builds the collection on first read with the item element name "SubcamposItem",
            // which matches the XmlArrayItem name above. A caller can therefore add items without
            // creating the list first.
            if ( gxTv_SdtSdtDicionarioMarc_Subcampos == null )
            {
               gxTv_SdtSdtDicionarioMarc_Subcampos = new GXBaseCollection<SdtSdtDicionarioMarc_SubcamposItem>( context, "SubcamposItem", "");
            }
            return gxTv_SdtSdtDicionarioMarc_Subcampos ;
         }
         // Assigning null is accepted. The next read then builds a new empty collection, and
         // ToJSON skips the key until that read happens.
         set {
            gxTv_SdtSdtDicionarioMarc_Subcampos = value;
            SetDirty("Subcampos");
         }
      }

      /// <summary>
      /// Resets the scalar values only. It neither creates nor clears the subfield collection, so
      /// an existing list survives a call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSdtDicionarioMarc_Dictipmaterial = "";
         gxTv_SdtSdtDicionarioMarc_Dicnrosequencia = 0;
         gxTv_SdtSdtDicionarioMarc_Dicnroetiqueta = "";
         gxTv_SdtSdtDicionarioMarc_Dicnomcampo = "";
         gxTv_SdtSdtDicionarioMarc_Dicnomrotulo = "";
         gxTv_SdtSdtDicionarioMarc_Dicindativo = "";
         gxTv_SdtSdtDicionarioMarc_Dicnroordemapresentacao = 0;
      }

      protected string gxTv_SdtSdtDicionarioMarc_Dictipmaterial ;
      protected short gxTv_SdtSdtDicionarioMarc_Dicnrosequencia ;
      protected string gxTv_SdtSdtDicionarioMarc_Dicnroetiqueta ;
      protected string gxTv_SdtSdtDicionarioMarc_Dicnomcampo ;
      protected string gxTv_SdtSdtDicionarioMarc_Dicnomrotulo ;
      protected string gxTv_SdtSdtDicionarioMarc_Dicindativo ;
      protected short gxTv_SdtSdtDicionarioMarc_Dicnroordemapresentacao ;
      /// <summary>
      /// This field stays null until the Subcampos getter or setter assigns it. ToJSON checks the
      /// field directly rather than through the property, so writing JSON does not create the
      /// collection.
      /// </summary>
      protected GXBaseCollection<SdtSdtDicionarioMarc_SubcamposItem> gxTv_SdtSdtDicionarioMarc_Subcampos ;
   }

   /// <summary>
   /// A subfield of a MARC dictionary field.
   /// </summary>
   [XmlRoot(ElementName="SdtDicionarioMarc.SubcamposItem")]
   [XmlType(TypeName="SdtDicionarioMarc.SubcamposItem" , Namespace="Multiacervo" )]
   [Serializable]
   public class SdtSdtDicionarioMarc_SubcamposItem : GxUserType
   {
      /// <summary>
      /// As with the outer type, this constructor skips initialize, leaving the three strings null
      /// and both shorts zero.
      /// </summary>
      public SdtSdtDicionarioMarc_SubcamposItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSdtDicionarioMarc_SubcamposItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         // Keys match the XmlElement names and SetDirty strings of this item type.
         AddObjectProperty("Disnrosequenciasubcampo", gxTv_SdtSdtDicionarioMarc_SubcamposItem_Disnrosequenciasubcampo, false);
         AddObjectProperty("Discodsubcampo", gxTv_SdtSdtDicionarioMarc_SubcamposItem_Discodsubcampo, false);
         AddObjectProperty("Disnomsubcampo", gxTv_SdtSdtDicionarioMarc_SubcamposItem_Disnomsubcampo, false);
         AddObjectProperty("Disindativo", gxTv_SdtSdtDicionarioMarc_SubcamposItem_Disindativo, false);
         AddObjectProperty("Disnroordemapresentacao", gxTv_SdtSdtDicionarioMarc_SubcamposItem_Disnroordemapresentacao, false);
      }

      /// <summary>
      /// Kept apart from Disnroordemapresentacao, so sequence and display order are independent
      /// values.
      /// </summary>
      [XmlElement(ElementName="Disnrosequenciasubcampo")]
      public short gxTpr_Disnrosequenciasubcampo
      {
         get {
            return gxTv_SdtSdtDicionarioMarc_SubcamposItem_Disnrosequenciasubcampo ;
         }
         set {
            gxTv_SdtSdtDicionarioMarc_SubcamposItem_Disnrosequenciasubcampo = value;
            SetDirty("Disnrosequenciasubcampo");
         }
      }

      [XmlElement(ElementName="Discodsubcampo")]
      public string gxTpr_Discodsubcampo
      {
         get {
            return gxTv_SdtSdtDicionarioMarc_SubcamposItem_Discodsubcampo ;
         }
         set {
            gxTv_SdtSdtDicionarioMarc_SubcamposItem_Discodsubcampo = value;
            SetDirty("Discodsubcampo");
         }
      }

      [XmlElement(ElementName="Disnomsubcampo")]
      public string gxTpr_Disnomsubcampo
      {
         get {
            return gxTv_SdtSdtDicionarioMarc_SubcamposItem_Disnomsubcampo ;
         }
         set {
            gxTv_SdtSdtDicionarioMarc_SubcamposItem_Disnomsubcampo = value;
            SetDirty("Disnomsubcampo");
         }
      }

      [XmlElement(ElementName="Disindativo")]
      public string gxTpr_Disindativo
      {
         get {
            return gxTv_SdtSdtDicionarioMarc_SubcamposItem_Disindativo ;
         }
         set {
            gxTv_SdtSdtDicionarioMarc_SubcamposItem_Disindativo = value;
            SetDirty("Disindativo");
         }
      }

      [XmlElement(ElementName="Disnroordemapresentacao")]
      public short gxTpr_Disnroordemapresentacao
      {
         get {
            return gxTv_SdtSdtDicionarioMarc_SubcamposItem_Disnroordemapresentacao ;
         }
         set {
            gxTv_SdtSdtDicionarioMarc_SubcamposItem_Disnroordemapresentacao = value;
            SetDirty("Disnroordemapresentacao");
         }
      }

      /// <summary>
      /// Sets every one of the five fields, so an item built with a context starts with empty
      /// strings and zero numbers.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSdtDicionarioMarc_SubcamposItem_Disnrosequenciasubcampo = 0;
         gxTv_SdtSdtDicionarioMarc_SubcamposItem_Discodsubcampo = "";
         gxTv_SdtSdtDicionarioMarc_SubcamposItem_Disnomsubcampo = "";
         gxTv_SdtSdtDicionarioMarc_SubcamposItem_Disindativo = "";
         gxTv_SdtSdtDicionarioMarc_SubcamposItem_Disnroordemapresentacao = 0;
      }

      protected short gxTv_SdtSdtDicionarioMarc_SubcamposItem_Disnrosequenciasubcampo ;
      protected string gxTv_SdtSdtDicionarioMarc_SubcamposItem_Discodsubcampo ;
      protected string gxTv_SdtSdtDicionarioMarc_SubcamposItem_Disnomsubcampo ;
      protected string gxTv_SdtSdtDicionarioMarc_SubcamposItem_Disindativo ;
      protected short gxTv_SdtSdtDicionarioMarc_SubcamposItem_Disnroordemapresentacao ;
   }
}
