/*
 * Returns the punctuation character that goes before a subfield, chosen from a tag number and a
 * subfield code given as strings. The rules are checked in a fixed order, and a later rule
 * overwrites an earlier one. The tag ranges 100–119 and 700–719 give "."; the subfields a/b/c of
 * tags 245, 260 and 300 have their own characters; and the range 600–689 gives "-". Any other
 * input keeps the default ";". execute runs the lookup inline, and executeSubmit queues it on a
 * thread-pool thread on a new instance.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pmap082 : GXProcedure
   {
      public pmap082( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
      }

      public pmap082( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( String aP0_DicNroEtiqueta ,
                           String aP1_DisCodSubcampo ,
                           out String aP2_ValCaracterPrefixo )
      {
         this.AV8DicNroE = aP0_DicNroEtiqueta;
         this.AV9DisCodS = aP1_DisCodSubcampo;
         this.AV10ValCar = "" ;
         initialize();
         executePrivate();
         aP2_ValCaracterPrefixo=this.AV10ValCar;
      }

      public void executeSubmit( String aP0_DicNroEtiqueta ,
                                 String aP1_DisCodSubcampo ,
                                 out String aP2_ValCaracterPrefixo )
      {
         pmap082 objpmap082;
         objpmap082 = new pmap082();
         objpmap082.AV8DicNroE = aP0_DicNroEtiqueta;
         objpmap082.AV9DisCodS = aP1_DisCodSubcampo;
         objpmap082.AV10ValCar = "" ;
         objpmap082.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpmap082.executePrivateCatch ));
         aP2_ValCaracterPrefixo=this.AV10ValCar;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      /// <summary>
      /// Worked cases: ("245","c") gives "/", ("260","c") gives ",", ("650","x") gives "-", and
      /// ("245","x") stays ";" because tag 245 falls in none of the ranges.
      /// </summary>
      private void executePrivate( )
      {
         AV10ValCar = ";" ;
         // && binds tighter than ||, so this reads as (100..119) or (700..719). The comparison is
         // ordinal on the trimmed text, not numeric: "110" falls inside the range, while "12"
         // sorts after "119" and does not.
         if ( ( String.CompareOrdinal( StringUtil.RTrim( AV8DicNroE), "100") >= 0 ) && ( String.CompareOrdinal( StringUtil.RTrim( AV8DicNroE), "119") <= 0 ) || ( String.CompareOrdinal( StringUtil.RTrim( AV8DicNroE), "700") >= 0 ) && ( String.CompareOrdinal( StringUtil.RTrim( AV8DicNroE), "719") <= 0 ) )
         {
            AV10ValCar = ".";
         }
         // Tags 245, 260 and 300 match on exact trimmed equality. A subfield code outside a/b/c
         // leaves the earlier value in place.
         if ( StringUtil.RTrim( AV8DicNroE) == "245" )
         {
            if ( StringUtil.RTrim( AV9DisCodS) == "a" )
            {
               AV10ValCar = " ";
            }
            else if ( StringUtil.RTrim( AV9DisCodS) == "b" )
            {
               AV10ValCar = ":";
            }
            else if ( StringUtil.RTrim( AV9DisCodS) == "c" )
            {
               AV10ValCar = "/";
            }
         }
         if ( StringUtil.RTrim( AV8DicNroE) == "260" )
         {
            if ( StringUtil.RTrim( AV9DisCodS) == "a" )
            {
               AV10ValCar = " ";
            }
            else if ( StringUtil.RTrim( AV9DisCodS) == "b" )
            {
               AV10ValCar = ":";
            }
            else if ( StringUtil.RTrim( AV9DisCodS) == "c" )
            {
               AV10ValCar = ",";
            }
         }
         if ( StringUtil.RTrim( AV8DicNroE) == "300" )
         {
            if ( StringUtil.RTrim( AV9DisCodS) == "a" )
            {
               AV10ValCar = " ";
            }
            else if ( StringUtil.RTrim( AV9DisCodS) == "b" )
            {
               AV10ValCar = ":";
            }
            else if ( StringUtil.RTrim( AV9DisCodS) == "c" )
            {
               AV10ValCar = ",";
            }
         }
         // Checked last, so for tags 600–689 it overrides every earlier assignment.
         if ( ( String.CompareOrdinal( StringUtil.RTrim( AV8DicNroE), "600") >= 0 ) && ( String.CompareOrdinal( StringUtil.RTrim( AV8DicNroE), "689") <= 0 ) )
         {
            AV10ValCar = "-";
         }
         cleanup();
      }

      protected void cleanup( )
      {
         this.AV10ValCar = AV10ValCar;
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private String AV8DicNroE ;
      private String AV9DisCodS ;
      private String AV10ValCar ;
      private String aP2_ValCaracterPrefixo ;
   }

}
