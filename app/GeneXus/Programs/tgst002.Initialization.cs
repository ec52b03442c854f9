/*
 * Puts the tgst002 handler into its starting state before a request is processed. The override
 * clears the text fields, allocates one-slot result buffers for each database statement, and wires
 * those buffers into a DataStoreProvider in a fixed per-statement order. Last, it sets defaults
 * for four attributes, keeping the Z, A and i copies of each equal. Any code that reads these
 * fields expects initialize to have run, so the buffers and the provider are never null.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Controls.PictureExtensions;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Controls;
using GeneXus.Encryption;
using GeneXus.Web.Security;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Caching;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class tgst002 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Resets every field the handler uses rather than relying on C# defaults: strings would
      /// otherwise start as null, and the buffer arrays and provider would not exist.
      /// </summary>
      public override void initialize( )
      {
         // Each string field starts as an empty string, so later concatenation and comparison code
         // never meets null.
         sPrefix = "";
         // The Z-prefixed fields are cleared here along with the A-prefixed ones. If
         // Z1040UsuTipAces and similar fields were left null, they would not match their A
         // counterparts until the default block at the end sets both.
         Z124UsuCod = "";
         Z1039UsuNom = "";
         Z1026UsuCodSexo = "";
         Z1036UsuIndPriv = "";
         Z1028UsuDesSenh = "";
         Z1033UsuIndEmpr = "";
         Z1037UsuIndRela = "";
         Z1032UsuIndBase = "";
         Z1034UsuIndFunc = "";
         Z1038UsuIndSoli = "";
         Z1040UsuTipAces = "";
         Z1029UsuInd2 = "";
         Z1030UsuInd3 = "";
         Z1031UsuInd4 = "";
         Z1025UsuCampo1L = "";
         Z164UsuCodUsua = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created for each initialization, so form state from one run does not
         // carry into the next.
         Form = new GXWebForm();
         GX_FocusControl = "";
         A1036UsuIndPriv = "";
         A1040UsuTipAces = "";
         A1029UsuInd2 = "";
         A1030UsuInd3 = "";
         A1031UsuInd4 = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         A124UsuCod = "";
         bttBtn_get_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         A1039UsuNom = "";
         lblTextblock3_Jsonclick = "";
         A1026UsuCodSexo = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         A1028UsuDesSenh = "";
         lblTextblock6_Jsonclick = "";
         A1033UsuIndEmpr = "";
         lblTextblock7_Jsonclick = "";
         A1037UsuIndRela = "";
         lblTextblock8_Jsonclick = "";
         A1032UsuIndBase = "";
         lblTextblock9_Jsonclick = "";
         A1034UsuIndFunc = "";
         lblTextblock10_Jsonclick = "";
         A1038UsuIndSoli = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         A1025UsuCampo1L = "";
         lblTextblock17_Jsonclick = "";
         A164UsuCodUsua = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_check_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         bttBtn_help_Jsonclick = "";
         // Gx_mode starts empty and is assigned only by later request handling.
         Gx_mode = "";
         AV7DesSenha = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Each T00284_ array has exactly one slot. It receives one column of the current row when
         // that statement fetches, so one array stands for one selected column.
         T00284_A124UsuCod = new string[] {""} ;
         T00284_A1039UsuNom = new string[] {""} ;
         T00284_A1026UsuCodSexo = new string[] {""} ;
         T00284_A1036UsuIndPriv = new string[] {""} ;
         T00284_A1028UsuDesSenh = new string[] {""} ;
         T00284_A1033UsuIndEmpr = new string[] {""} ;
         T00284_A1037UsuIndRela = new string[] {""} ;
         T00284_A1032UsuIndBase = new string[] {""} ;
         T00284_A1034UsuIndFunc = new string[] {""} ;
         T00284_A1038UsuIndSoli = new string[] {""} ;
         T00284_A1040UsuTipAces = new string[] {""} ;
         T00284_A1029UsuInd2 = new string[] {""} ;
         T00284_A1030UsuInd3 = new string[] {""} ;
         T00284_A1031UsuInd4 = new string[] {""} ;
         // Numeric columns use short[1] or int[1] buffers, which start at zero instead of an empty
         // string.
         T00284_A1027UsuCodUnid = new short[1] ;
         T00284_A1025UsuCampo1L = new string[] {""} ;
         T00284_A164UsuCodUsua = new string[] {""} ;
         T00285_A124UsuCod = new string[] {""} ;
         T00283_A124UsuCod = new string[] {""} ;
         T00283_A1039UsuNom = new string[] {""} ;
         T00283_A1026UsuCodSexo = new string[] {""} ;
         T00283_A1036UsuIndPriv = new string[] {""} ;
         T00283_A1028UsuDesSenh = new string[] {""} ;
         T00283_A1033UsuIndEmpr = new string[] {""} ;
         T00283_A1037UsuIndRela = new string[] {""} ;
         T00283_A1032UsuIndBase = new string[] {""} ;
         T00283_A1034UsuIndFunc = new string[] {""} ;
         T00283_A1038UsuIndSoli = new string[] {""} ;
         T00283_A1040UsuTipAces = new string[] {""} ;
         T00283_A1029UsuInd2 = new string[] {""} ;
         T00283_A1030UsuInd3 = new string[] {""} ;
         T00283_A1031UsuInd4 = new string[] {""} ;
         T00283_A1027UsuCodUnid = new short[1] ;
         T00283_A1025UsuCampo1L = new string[] {""} ;
         T00283_A164UsuCodUsua = new string[] {""} ;
         // sMode80 is cleared here even though it sits among the buffer allocations.
         sMode80 = "";
         T00286_A124UsuCod = new string[] {""} ;
         T00287_A124UsuCod = new string[] {""} ;
         T00282_A124UsuCod = new string[] {""} ;
         T00282_A1039UsuNom = new string[] {""} ;
         T00282_A1026UsuCodSexo = new string[] {""} ;
         T00282_A1036UsuIndPriv = new string[] {""} ;
         T00282_A1028UsuDesSenh = new string[] {""} ;
         T00282_A1033UsuIndEmpr = new string[] {""} ;
         T00282_A1037UsuIndRela = new string[] {""} ;
         T00282_A1032UsuIndBase = new string[] {""} ;
         T00282_A1034UsuIndFunc = new string[] {""} ;
         T00282_A1038UsuIndSoli = new string[] {""} ;
         T00282_A1040UsuTipAces = new string[] {""} ;
         T00282_A1029UsuInd2 = new string[] {""} ;
         T00282_A1030UsuInd3 = new string[] {""} ;
         T00282_A1031UsuInd4 = new string[] {""} ;
         T00282_A1027UsuCodUnid = new short[1] ;
         T00282_A1025UsuCampo1L = new string[] {""} ;
         T00282_A164UsuCodUsua = new string[] {""} ;
         // T002811 through T002819 each read only key columns, one or two buffers apiece. This
         // differs from the full-row buffers of T00282 to T00284, which cover all 17 columns.
         T002811_A307EqtNroSequ = new int[1] ;
         T002812_A172TrnCod = new string[] {""} ;
         T002813_A124UsuCod = new string[] {""} ;
         T002813_A335PfnNroSequ = new short[1] ;
         T002814_A124UsuCod = new string[] {""} ;
         T002814_A182DirCod = new string[] {""} ;
         T002815_A124UsuCod = new string[] {""} ;
         T002815_A306CpoTipComp = new string[] {""} ;
         T002816_A124UsuCod = new string[] {""} ;
         T002816_A16UndCod = new short[1] ;
         T002817_A124UsuCod = new string[] {""} ;
         T002817_A165PrgCod = new string[] {""} ;
         T002818_A124UsuCod = new string[] {""} ;
         T002818_A25LocCod = new short[1] ;
         T002819_A124UsuCod = new string[] {""} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // The i-prefixed fields are blanked first and only receive their real defaults after the
         // provider is built.
         i1026UsuCodSexo = "";
         i1036UsuIndPriv = "";
         i1040UsuTipAces = "";
         // The ZZ-prefixed copies of every column are set to empty strings. The block of
         // assignments after the provider gives them no defaults.
         ZZ124UsuCod = "";
         ZZ1039UsuNom = "";
         ZZ1026UsuCodSexo = "";
         ZZ1036UsuIndPriv = "";
         ZZ1028UsuDesSenh = "";
         ZZ1033UsuIndEmpr = "";
         ZZ1037UsuIndRela = "";
         ZZ1032UsuIndBase = "";
         ZZ1034UsuIndFunc = "";
         ZZ1038UsuIndSoli = "";
         ZZ1040UsuTipAces = "";
         ZZ1029UsuInd2 = "";
         ZZ1030UsuInd3 = "";
         ZZ1031UsuInd4 = "";
         ZZ1025UsuCampo1L = "";
         ZZ164UsuCodUsua = "";
         // Each inner Object[] holds the output buffers for one statement of tgst002__default, in
         // statement order. For example, position 0 takes the T00282 buffers and position 9 takes
         // T002811. Inserting, removing or reordering an entry would shift every later statement
         // onto the wrong buffers. The buffers inside an entry must follow that statement's column
         // order.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.tgst002__default(),
            new Object[][] {
                new Object[] {
               T00282_A124UsuCod, T00282_A1039UsuNom, T00282_A1026UsuCodSexo, T00282_A1036UsuIndPriv, T00282_A1028UsuDesSenh, T00282_A1033UsuIndEmpr, T00282_A1037UsuIndRela, T00282_A1032UsuIndBase, T00282_A1034UsuIndFunc, T00282_A1038UsuIndSoli,
               T00282_A1040UsuTipAces, T00282_A1029UsuInd2, T00282_A1030UsuInd3, T00282_A1031UsuInd4, T00282_A1027UsuCodUnid, T00282_A1025UsuCampo1L, T00282_A164UsuCodUsua
               }
               , new Object[] {
               T00283_A124UsuCod, T00283_A1039UsuNom, T00283_A1026UsuCodSexo, T00283_A1036UsuIndPriv, T00283_A1028UsuDesSenh, T00283_A1033UsuIndEmpr, T00283_A1037UsuIndRela, T00283_A1032UsuIndBase, T00283_A1034UsuIndFunc, T00283_A1038UsuIndSoli,
               T00283_A1040UsuTipAces, T00283_A1029UsuInd2, T00283_A1030UsuInd3, T00283_A1031UsuInd4, T00283_A1027UsuCodUnid, T00283_A1025UsuCampo1L, T00283_A164UsuCodUsua
               }
               , new Object[] {
               T00284_A124UsuCod, T00284_A1039UsuNom, T00284_A1026UsuCodSexo, T00284_A1036UsuIndPriv, T00284_A1028UsuDesSenh, T00284_A1033UsuIndEmpr, T00284_A1037UsuIndRela, T00284_A1032UsuIndBase, T00284_A1034UsuIndFunc, T00284_A1038UsuIndSoli,
               T00284_A1040UsuTipAces, T00284_A1029UsuInd2, T00284_A1030UsuInd3, T00284_A1031UsuInd4, T00284_A1027UsuCodUnid, T00284_A1025UsuCampo1L, T00284_A164UsuCodUsua
               }
               , new Object[] {
               T00285_A124UsuCod
               }
               , new Object[] {
               T00286_A124UsuCod
               }
               , new Object[] {
               T00287_A124UsuCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T002811_A307EqtNroSequ
               }
               , new Object[] {
               T002812_A172TrnCod
               }
               , new Object[] {
               T002813_A124UsuCod, T002813_A335PfnNroSequ
               }
               , new Object[] {
               T002814_A124UsuCod, T002814_A182DirCod
               }
               , new Object[] {
               T002815_A124UsuCod, T002815_A306CpoTipComp
               }
               , new Object[] {
               T002816_A124UsuCod, T002816_A16UndCod
               }
               , new Object[] {
               T002817_A124UsuCod, T002817_A165PrgCod
               }
               , new Object[] {
               T002818_A124UsuCod, T002818_A25LocCod
               }
               , new Object[] {
               T002819_A124UsuCod
               }
            }
         );
         // These defaults must come after the clearing above, because A1040UsuTipAces and
         // A1036UsuIndPriv were set to empty strings earlier and would otherwise stay blank. Z, A
         // and i get the same value so that all three copies agree at the start.
         Z1040UsuTipAces = "T";
         A1040UsuTipAces = "T";
         i1040UsuTipAces = "T";
         // UsuCodUnid is the only numeric attribute given a default, and its value is 1. Without
         // this line its three short copies would start at zero.
         Z1027UsuCodUnid = 1;
         A1027UsuCodUnid = 1;
         i1027UsuCodUnid = 1;
         // A1036UsuIndPriv was emptied earlier, and this line replaces that empty value with "S"
         // in all three copies.
         Z1036UsuIndPriv = "S";
         A1036UsuIndPriv = "S";
         i1036UsuIndPriv = "S";
         // UsuCodSexo gets the value "M" last. The order of these four default groups does not
         // matter, because none of them reads another.
         Z1026UsuCodSexo = "M";
         A1026UsuCodSexo = "M";
         i1026UsuCodSexo = "M";
      }
   }

}
