using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Format settings of a query viewer (the screen keeps it in a hidden field only).
   /// </summary>
   [XmlRoot(ElementName="QueryViewerFormat")]
   [XmlType(TypeName="QueryViewerFormat" , Namespace="Multiacervo" )]
   [Serializable]
   public class SdtQueryViewerFormat : GxUserType
   {
      public SdtQueryViewerFormat( )
      {
         /* Constructor for serialization */
      }

      public SdtQueryViewerFormat( IGxContext context )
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
      }

      public void initialize( )
      {
      }

   }

   /// <summary>
   /// Data of a query viewer aggregation-changed event (the screen only receives it).
   /// </summary>
   [XmlRoot(ElementName="QueryViewerAggregationChangedData")]
   [XmlType(TypeName="QueryViewerAggregationChangedData" , Namespace="Multiacervo" )]
   [Serializable]
   public class SdtQueryViewerAggregationChangedData : GxUserType
   {
      public SdtQueryViewerAggregationChangedData( )
      {
         /* Constructor for serialization */
      }

      public SdtQueryViewerAggregationChangedData( IGxContext context )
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
      }

      public void initialize( )
      {
      }

   }
}
