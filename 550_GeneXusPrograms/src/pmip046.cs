/*
 * Reads the operator value stored in the session under "multiacervoidoperador" and returns the
 * user code it carries through the single ref argument. The first character is a status; only "1"
 * yields a user code, taken from the six characters after it, and any other status yields an empty
 * code.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Objects;
using GeneXus.Procedure;
using GeneXus.Server.Runtime;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using Services;

namespace GeneXus.Programs {
public class pmip046 : GXProcedure
{
   public pmip046( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
   }

   public pmip046( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   /// <summary>
   /// The incoming code is always overwritten by executePrivate, so the argument acts only as an
   /// output.
   /// </summary>
   public void execute( ref string aP0_UsuCod )
   {
      this.AV9UsuCod = aP0_UsuCod ;
      initialize();
      executePrivate();
      aP0_UsuCod=this.AV9UsuCod;
   }

   public string executeUdp( )
   {
      execute(ref aP0_UsuCod);
      return AV9UsuCod ;
   }

   /// <summary>
   /// A new instance runs on a pool thread; the ref argument is reassigned from this instance at
   /// once, not from the background result.
   /// </summary>
   public void executeSubmit( ref string aP0_UsuCod )
   {
      pmip046 objpmip046;
      objpmip046 = new pmip046();
      objpmip046.AV9UsuCod = aP0_UsuCod ;
      objpmip046.context.SetSubmitInitialConfig(context);
      objpmip046.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpmip046);
      aP0_UsuCod=this.AV9UsuCod;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pmip046)stateInfo).executePrivate();
      }
      catch ( Exception e13 )
      {
         GXUtil.SaveToEventLog("Design", e13);
      }
   }

   void executePrivate( )
   {
      AV8TxtCookie = context.GetSession().Get( "multiacervoidoperador") ;
      // Example: a session value "1ABC123" gives status "1" and user code "ABC123", while
      // "0ABC123" gives an empty code.
      AV10IndStatus = StringUtil.Substring( AV8TxtCookie, 1, 1) ;
      if ( StringUtil.StrCmp(AV10IndStatus, "1") == 0 )
      {
         AV9UsuCod = StringUtil.Substring( AV8TxtCookie, 2, 6) ;
      }
      else
      {
         AV9UsuCod = "" ;
      }
      cleanup();
   }

   public override void cleanup( )
   {
      CloseOpenCursors();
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
      AV8TxtCookie = "" ;
      AV10IndStatus = "" ;
      context.Gx_err = 0 ;
   }

   private string AV9UsuCod ;
   private string AV8TxtCookie ;
   private string AV10IndStatus ;
   private string aP0_UsuCod ;
}
}
