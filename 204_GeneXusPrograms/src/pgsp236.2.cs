/*
 * Part of a procedure class that sets up and tears down its working state. initialize allocates a
 * set of parallel arrays in two fixed capacities, 500 and 2000 slots, and blanks them. cleanup
 * releases cursors and, when the procedure is the main program, database connections, and then
 * exits. String arrays are filled with empty strings, while short arrays keep their zero default.
 */
using GeneXus.Programs;
using GeneXus.Procedure;
using System.Web.UI;
namespace GeneXus.Programs {
   public partial class pgsp236 : GXProcedure
   {
      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this procedure runs as the main program; otherwise
         // they are left open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Runs last, after cursors and connections have been released.
         exitApplication();
      }

      public override void initialize( )
      {
         Gx_msg = "";
         AV20DicTipMat = new string[2000] ;
         // The loop counts from 1 to 2000 and indexes with GX_I-1, so slots 0 through 1999 each
         // hold an empty string rather than null.
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV20DicTipMat[GX_I-1] = "";
         }
         // Short arrays need no fill loop because new short arrays start at zero.
         AV13DicNro = new short[500] ;
         AV9DicIndAti = new string[500] ;
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
         {
            AV9DicIndAti[GX_I-1] = "";
         }
         AV14DicNroEti = new string[500] ;
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
         {
            AV14DicNroEti[GX_I-1] = "";
         }
         AV12DicNomRod = new string[500] ;
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
         {
            AV12DicNomRod[GX_I-1] = "";
         }
         AV11DicNomCam = new string[500] ;
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
         {
            AV11DicNomCam[GX_I-1] = "";
         }
         AV10DicIndCam = new string[500] ;
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
         {
            AV10DicIndCam[GX_I-1] = "";
         }
         AV15DicNroOrd = new short[500] ;
         AV16DicNroSeq = new short[2000] ;
         AV27DisNroSeq = new short[2000] ;
         AV22DisIndAti = new string[2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV22DisIndAti[GX_I-1] = "";
         }
         AV21DisCodSub = new string[2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV21DisCodSub[GX_I-1] = "";
         }
         AV26DisNomSub = new string[2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV26DisNomSub[GX_I-1] = "";
         }
         AV25DisIndSub = new string[2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV25DisIndSub[GX_I-1] = "";
         }
         AV23DisIndRec = new string[2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV23DisIndRec[GX_I-1] = "";
         }
         AV24DisIndRes = new string[2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV24DisIndRes[GX_I-1] = "";
         }
         AV29DisTipEnti = new string[2000] ;
         for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
         {
            AV29DisTipEnti[GX_I-1] = "";
         }
         AV34DisNroOrdem = new short[2000] ;
         // Clears the error code so a fresh run starts with no error recorded.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Empty here; cleanup calls it before closing connections.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

   }

}
