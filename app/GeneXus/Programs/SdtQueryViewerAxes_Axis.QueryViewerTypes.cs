/*
 * Defines the serializable data types a query viewer uses. There is an axis with a name, title and
 * type plus three nested parts (order, expand/collapse, format), a name-value parameter, and four
 * event-data types with no fields. Every type derives from GxUserType and writes its fields
 * through ToJSON, and each property setter records its name through SetDirty. The axis creates its
 * nested parts lazily on first read, and its ToJSON writes only the parts that exist. Constructors
 * that take a context run initialize; the parameterless ones leave fields at their defaults.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One axis (dimension or measure) of a query viewer: its name, title, type (Rows, Columns, Pages,
   /// Data), order, expansion and format.
   /// </summary>
   [XmlRoot(ElementName="QueryViewerAxes.Axis")]
   [XmlType(TypeName="QueryViewerAxes.Axis" , Namespace="Multiacervo" )]
   [Serializable]
   public class SdtQueryViewerAxes_Axis : GxUserType
   {
      /// <summary>
      /// Unlike the context constructor, this one does not call initialize, so Name, Title and Type
      /// stay null until they are set.
      /// </summary>
      public SdtQueryViewerAxes_Axis( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context, which the axis passes to each nested part it creates on read, then
      /// sets the three strings to empty.
      /// </summary>
      public SdtQueryViewerAxes_Axis( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Delegates to ToJSON(true); the overload below does not use includeState.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         // Name, Title and Type are written whatever their value.
         AddObjectProperty("Name", gxTv_SdtQueryViewerAxes_Axis_Name, false);
         AddObjectProperty("Title", gxTv_SdtQueryViewerAxes_Axis_Title, false);
         AddObjectProperty("Type", gxTv_SdtQueryViewerAxes_Axis_Type, false);
         // Each nested part is written only if it exists, so an axis whose parts were never set or
         // read has just three properties in its JSON.
         if ( gxTv_SdtQueryViewerAxes_Axis_Axisorder != null )
         {
            AddObjectProperty("Axisorder", gxTv_SdtQueryViewerAxes_Axis_Axisorder, false);
         }
         if ( gxTv_SdtQueryViewerAxes_Axis_Expandcollapse != null )
         {
            AddObjectProperty("Expandcollapse", gxTv_SdtQueryViewerAxes_Axis_Expandcollapse, false);
         }
         if ( gxTv_SdtQueryViewerAxes_Axis_Format != null )
         {
            AddObjectProperty("Format", gxTv_SdtQueryViewerAxes_Axis_Format, false);
         }
      }

      /// <summary>
      /// Name is stored as given; nothing here checks it against the query.
      /// </summary>
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtQueryViewerAxes_Axis_Name ;
         }
         set {
            gxTv_SdtQueryViewerAxes_Axis_Name = value;
            // Every setter stores the value and then records the property name with SetDirty;
            // reading does not.
            SetDirty("Name");
         }
      }

      [XmlElement(ElementName="Title")]
      public string gxTpr_Title
      {
         get {
            return gxTv_SdtQueryViewerAxes_Axis_Title ;
         }
         set {
            gxTv_SdtQueryViewerAxes_Axis_Title = value;
            SetDirty("Title");
         }
      }

      /// <summary>
      /// Type holds the axis kind as free text; this class does not check it.
      /// </summary>
      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtQueryViewerAxes_Axis_Type ;
         }
         set {
            gxTv_SdtQueryViewerAxes_Axis_Type = value;
            SetDirty("Type");
         }
      }

      [XmlElement(ElementName="Axisorder")]
      public SdtQueryViewerAxes_Axis_Axisorder gxTpr_Axisorder
      {
         // A read creates the part with this axis's context when it is null, so a plain read makes
         // ToJSON include an Axisorder with an empty Type; this creation does not call SetDirty.
         get {
            if ( gxTv_SdtQueryViewerAxes_Axis_Axisorder == null )
            {
               gxTv_SdtQueryViewerAxes_Axis_Axisorder = new SdtQueryViewerAxes_Axis_Axisorder(context);
            }
            return gxTv_SdtQueryViewerAxes_Axis_Axisorder ;
         }
         set {
            gxTv_SdtQueryViewerAxes_Axis_Axisorder = value;
            SetDirty("Axisorder");
         }
      }

      [XmlElement(ElementName="Expandcollapse")]
      public SdtQueryViewerAxes_Axis_Expandcollapse gxTpr_Expandcollapse
      {
         // Created on first read like Axisorder; from then on ToJSON writes Expandcollapse.
         get {
            if ( gxTv_SdtQueryViewerAxes_Axis_Expandcollapse == null )
            {
               gxTv_SdtQueryViewerAxes_Axis_Expandcollapse = new SdtQueryViewerAxes_Axis_Expandcollapse(context);
            }
            return gxTv_SdtQueryViewerAxes_Axis_Expandcollapse ;
         }
         set {
            gxTv_SdtQueryViewerAxes_Axis_Expandcollapse = value;
            SetDirty("Expandcollapse");
         }
      }

      [XmlElement(ElementName="Format")]
      public SdtQueryViewerAxes_Axis_Format gxTpr_Format
      {
         get {
            // Created on first read with Candragtopages false, which ToJSON then writes.
            if ( gxTv_SdtQueryViewerAxes_Axis_Format == null )
            {
               gxTv_SdtQueryViewerAxes_Axis_Format = new SdtQueryViewerAxes_Axis_Format(context);
            }
            return gxTv_SdtQueryViewerAxes_Axis_Format ;
         }
         // Setting a part replaces the object, null included, and marks it dirty; after a null
         // set, the next read creates a fresh empty part.
         set {
            gxTv_SdtQueryViewerAxes_Axis_Format = value;
            SetDirty("Format");
         }
      }

      /// <summary>
      /// Resets only the three strings; the nested parts keep their current objects or stay null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtQueryViewerAxes_Axis_Name = "";
         gxTv_SdtQueryViewerAxes_Axis_Title = "";
         gxTv_SdtQueryViewerAxes_Axis_Type = "";
      }

      protected string gxTv_SdtQueryViewerAxes_Axis_Name ;
      protected string gxTv_SdtQueryViewerAxes_Axis_Title ;
      protected string gxTv_SdtQueryViewerAxes_Axis_Type ;
      /// <summary>
      /// Null until set or first read through its property.
      /// </summary>
      protected SdtQueryViewerAxes_Axis_Axisorder gxTv_SdtQueryViewerAxes_Axis_Axisorder ;
      protected SdtQueryViewerAxes_Axis_Expandcollapse gxTv_SdtQueryViewerAxes_Axis_Expandcollapse ;
      protected SdtQueryViewerAxes_Axis_Format gxTv_SdtQueryViewerAxes_Axis_Format ;
   }

   /// <summary>
   /// Order of an axis values (Ascending, Descending...).
   /// </summary>
   [XmlRoot(ElementName="QueryViewerAxes.Axis.AxisOrder")]
   [XmlType(TypeName="QueryViewerAxes.Axis.AxisOrder" , Namespace="Multiacervo" )]
   [Serializable]
   public class SdtQueryViewerAxes_Axis_Axisorder : GxUserType
   {
      /// <summary>
      /// Leaves Type null; the context constructor sets it to empty through initialize.
      /// </summary>
      public SdtQueryViewerAxes_Axis_Axisorder( )
      {
         /* Constructor for serialization */
      }

      public SdtQueryViewerAxes_Axis_Axisorder( IGxContext context )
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
         AddObjectProperty("Type", gxTv_SdtQueryViewerAxes_Axis_Axisorder_Type, false);
      }

      /// <summary>
      /// Holds the order as free text; nothing here checks it against a list of allowed values.
      /// </summary>
      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtQueryViewerAxes_Axis_Axisorder_Type ;
         }
         set {
            gxTv_SdtQueryViewerAxes_Axis_Axisorder_Type = value;
            SetDirty("Type");
         }
      }

      public void initialize( )
      {
         gxTv_SdtQueryViewerAxes_Axis_Axisorder_Type = "";
      }

      protected string gxTv_SdtQueryViewerAxes_Axis_Axisorder_Type ;
   }

   /// <summary>
   /// How the values of an axis start (ExpandAllValues, CollapseAllValues...).
   /// </summary>
   [XmlRoot(ElementName="QueryViewerAxes.Axis.ExpandCollapse")]
   [XmlType(TypeName="QueryViewerAxes.Axis.ExpandCollapse" , Namespace="Multiacervo" )]
   [Serializable]
   public class SdtQueryViewerAxes_Axis_Expandcollapse : GxUserType
   {
      public SdtQueryViewerAxes_Axis_Expandcollapse( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Sets the context and an empty Type.
      /// </summary>
      public SdtQueryViewerAxes_Axis_Expandcollapse( IGxContext context )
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
         AddObjectProperty("Type", gxTv_SdtQueryViewerAxes_Axis_Expandcollapse_Type, false);
      }

      /// <summary>
      /// Free text with no check; setting it marks "Type" dirty on this part, not on the owning
      /// axis.
      /// </summary>
      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtQueryViewerAxes_Axis_Expandcollapse_Type ;
         }
         set {
            gxTv_SdtQueryViewerAxes_Axis_Expandcollapse_Type = value;
            SetDirty("Type");
         }
      }

      public void initialize( )
      {
         gxTv_SdtQueryViewerAxes_Axis_Expandcollapse_Type = "";
      }

      protected string gxTv_SdtQueryViewerAxes_Axis_Expandcollapse_Type ;
   }

   /// <summary>
   /// Format of an axis; whether it may be dragged to the pages area.
   /// </summary>
   [XmlRoot(ElementName="QueryViewerAxes.Axis.Format")]
   [XmlType(TypeName="QueryViewerAxes.Axis.Format" , Namespace="Multiacervo" )]
   [Serializable]
   public class SdtQueryViewerAxes_Axis_Format : GxUserType
   {
      /// <summary>
      /// A bool field starts as false with either constructor, so this one differs from the context
      /// constructor only in the stored context.
      /// </summary>
      public SdtQueryViewerAxes_Axis_Format( )
      {
         /* Constructor for serialization */
      }

      public SdtQueryViewerAxes_Axis_Format( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Candragtopages is always written, false included.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Candragtopages", gxTv_SdtQueryViewerAxes_Axis_Format_Candragtopages, false);
      }

      [XmlElement(ElementName="Candragtopages")]
      public bool gxTpr_Candragtopages
      {
         get {
            return gxTv_SdtQueryViewerAxes_Axis_Format_Candragtopages ;
         }
         set {
            gxTv_SdtQueryViewerAxes_Axis_Format_Candragtopages = value;
            SetDirty("Candragtopages");
         }
      }

      public void initialize( )
      {
         // Sets the flag to false, the value a bool field starts with anyway.
         gxTv_SdtQueryViewerAxes_Axis_Format_Candragtopages = false;
      }

      protected bool gxTv_SdtQueryViewerAxes_Axis_Format_Candragtopages ;
   }

   /// <summary>
   /// A named parameter passed to the query of a query viewer.
   /// </summary>
   [XmlRoot(ElementName="QueryViewerParameters.Parameter")]
   [XmlType(TypeName="QueryViewerParameters.Parameter" , Namespace="Multiacervo" )]
   [Serializable]
   public class SdtQueryViewerParameters_Parameter : GxUserType
   {
      /// <summary>
      /// Name and Value stay null with this constructor until they are set.
      /// </summary>
      public SdtQueryViewerParameters_Parameter( )
      {
         /* Constructor for serialization */
      }

      public SdtQueryViewerParameters_Parameter( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes both strings whatever their value; a parameter with an empty Value still appears.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Name", gxTv_SdtQueryViewerParameters_Parameter_Name, false);
         AddObjectProperty("Value", gxTv_SdtQueryViewerParameters_Parameter_Value, false);
      }

      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtQueryViewerParameters_Parameter_Name ;
         }
         set {
            gxTv_SdtQueryViewerParameters_Parameter_Name = value;
            SetDirty("Name");
         }
      }

      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtQueryViewerParameters_Parameter_Value ;
         }
         // Value is a string, so values of other types must be turned into text before they are
         // set.
         set {
            gxTv_SdtQueryViewerParameters_Parameter_Value = value;
            SetDirty("Value");
         }
      }

      public void initialize( )
      {
         gxTv_SdtQueryViewerParameters_Parameter_Name = "";
         gxTv_SdtQueryViewerParameters_Parameter_Value = "";
      }

      protected string gxTv_SdtQueryViewerParameters_Parameter_Name ;
      protected string gxTv_SdtQueryViewerParameters_Parameter_Value ;
   }

   /// <summary>
   /// Data of a query viewer drag-and-drop event (the screens only receive it).
   /// </summary>
   [XmlRoot(ElementName="QueryViewerDragAndDropData")]
   [XmlType(TypeName="QueryViewerDragAndDropData" , Namespace="Multiacervo" )]
   [Serializable]
   public class SdtQueryViewerDragAndDropData : GxUserType
   {
      /// <summary>
      /// Has no fields, so every instance serializes the same way.
      /// </summary>
      public SdtQueryViewerDragAndDropData( )
      {
         /* Constructor for serialization */
      }

      public SdtQueryViewerDragAndDropData( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds no properties, so the JSON object is empty.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
      }

      /// <summary>
      /// Empty because the type has no fields to set.
      /// </summary>
      public void initialize( )
      {
      }

   }

   /// <summary>
   /// Data of a query viewer filter-changed event (the screens only receive it).
   /// </summary>
   [XmlRoot(ElementName="QueryViewerFilterChangedData")]
   [XmlType(TypeName="QueryViewerFilterChangedData" , Namespace="Multiacervo" )]
   [Serializable]
   public class SdtQueryViewerFilterChangedData : GxUserType
   {
      /// <summary>
      /// Fieldless like the drag-and-drop type; both constructors leave it in the same state apart
      /// from the stored context.
      /// </summary>
      public SdtQueryViewerFilterChangedData( )
      {
         /* Constructor for serialization */
      }

      public SdtQueryViewerFilterChangedData( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Empty, so the event data reaches JSON as an object with no properties.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
      }

      public void initialize( )
      {
      }

   }

   /// <summary>
   /// Data of a query viewer item-click event (the screens only receive it).
   /// </summary>
   [XmlRoot(ElementName="QueryViewerItemClickData")]
   [XmlType(TypeName="QueryViewerItemClickData" , Namespace="Multiacervo" )]
   [Serializable]
   public class SdtQueryViewerItemClickData : GxUserType
   {
      /// <summary>
      /// Carries no fields; the item-click data holds no values of its own here.
      /// </summary>
      public SdtQueryViewerItemClickData( )
      {
         /* Constructor for serialization */
      }

      public SdtQueryViewerItemClickData( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds nothing; there are no fields to write.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
      }

      public void initialize( )
      {
      }

   }

   /// <summary>
   /// Data of a query viewer item-double-click event (the screens only receive it).
   /// </summary>
   [XmlRoot(ElementName="QueryViewerItemDoubleClickData")]
   [XmlType(TypeName="QueryViewerItemDoubleClickData" , Namespace="Multiacervo" )]
   [Serializable]
   public class SdtQueryViewerItemDoubleClickData : GxUserType
   {
      /// <summary>
      /// Fieldless, like the other three event-data types.
      /// </summary>
      public SdtQueryViewerItemDoubleClickData( )
      {
         /* Constructor for serialization */
      }

      public SdtQueryViewerItemDoubleClickData( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds no properties.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
      }

      /// <summary>
      /// No fields, so there is nothing to initialize.
      /// </summary>
      public void initialize( )
      {
      }

   }
}
