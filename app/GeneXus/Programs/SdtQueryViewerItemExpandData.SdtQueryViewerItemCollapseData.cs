using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Data of a query viewer item-expand event (the screen only receives it).
   /// </summary>
   [XmlRoot(ElementName="QueryViewerItemExpandData")]
   [XmlType(TypeName="QueryViewerItemExpandData" , Namespace="Multiacervo" )]
   [Serializable]
   public class SdtQueryViewerItemExpandData : GxUserType
   {
      public SdtQueryViewerItemExpandData( )
      {
         /* Constructor for serialization */
      }

      public SdtQueryViewerItemExpandData( IGxContext context )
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
   /// Data of a query viewer item-collapse event (the screen only receives it).
   /// </summary>
   [XmlRoot(ElementName="QueryViewerItemCollapseData")]
   [XmlType(TypeName="QueryViewerItemCollapseData" , Namespace="Multiacervo" )]
   [Serializable]
   public class SdtQueryViewerItemCollapseData : GxUserType
   {
      public SdtQueryViewerItemCollapseData( )
      {
         /* Constructor for serialization */
      }

      public SdtQueryViewerItemCollapseData( IGxContext context )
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
