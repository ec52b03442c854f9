/*
 * Gives the tmit007 page its starting state in one pass. initialize sets the string fields to
 * empty strings and allocates one-element arrays for column values. It creates the web form,
 * property and string-collection objects, then passes the arrays to a DataStoreProvider built over
 * tmit007__default, grouped into one inner array per statement slot. It ends by setting the three
 * 787PerCodIdio fields to "POR". Because this comes after they were emptied, "POR" is the value
 * that holds.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Muleside;
using GeneXus.Programs;
using GeneXus.Programs.tmituattinst;
using GeneXus.Programs.usercontrols;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web.Security;
using GeneXus.Web;
using GxClasses.Web;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Data.NTier;
using GeneXus.Programs.tmituattinst.general;
using GeneXus.Programs.tmitpad;
using GeneXus.DataExport.Conversion;
using GeneXus.DataExport.Conversion.Internal;
using GeneXus.Programs.tmitpad.general;
using GeneXus.Programs.pktsnc.general;
using GeneXus.Programs.bsfib.general;
using GeneXus.Programs.rtgvod.general;
using GeneXus.Programs.usercontrols.general;
using GeneXus.Programs.tmituattinst.exportfile.general;
using GeneXus.Programs.pktsnc;
using GeneXus.Programs.rtgvod;
using GeneXus.Programs.tmitpad.exportfile.general;
using GeneXus.Programs.bsfib;
using GeneXus.Programs.rtgbsp;
using GeneXus.Programs.tmituattinst.pdf.general;
using GeneXus.Programs.tmitpad.exportfile;
using GeneXus.Programs.rtgbsp.general;
using GeneXus.Programs.tmituattinst.exportfile;
namespace GeneXus.Programs {
   public partial class tmit007 : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs in a fixed order: scalar fields first, then the buffer arrays, then pr_default, then
      /// the "POR" defaults. Every field it touches is left non-null, so later code reading them
      /// gets an empty string, a zero or false, never a null reference.
      /// </summary>
      public override void initialize( )
      {
         // Empty strings here let string comparisons and method calls on these fields work before
         // any request data or row has been loaded.
         sPrefix = "";
         wcpOAV12Origem = "";
         // Z-prefixed strings start empty, as do the A-prefixed fields with the same number and
         // suffix further down. A comparison between such a pair therefore gives equal until one
         // side is assigned.
         Z269PerDesSemA = "";
         Z795PerDesLong = "";
         Z794PerDesAbre = "";
         Z803PerNroCcn = "";
         Z785PerCodClas = "";
         Z804PerNroIssn = "";
         Z792PerDes1Men = "";
         Z796PerDesObse = "";
         Z791PerDes1Cam = "";
         Z793PerDes2Cam = "";
         Z267TipCod = "";
         Z787PerCodIdio = "";
         Z790PerCodTipo = "";
         Z799PerIndCont = "";
         Z784PerCodArea = "";
         Z789PerCodPais = "";
         Z798PerDesSubT = "";
         Z802PerNomLoca = "";
         Z797PerDesRedu = "";
         Z788PerCodIndi = "";
         Z266PrdCod = "";
         Z268NpuCod = "";
         // O795PerDesLong starts empty like A795PerDesLong and Z795PerDesLong, so all three hold
         // the same value until one of them is set.
         O795PerDesLong = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         Gx_mode = "";
         A795PerDesLong = "";
         A266PrdCod = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Form gets a new GXWebForm object here instead of staying null, so members of Form can
         // be used as soon as initialize has run.
         Form = new GeneXus.Http.GXWebForm();
         GX_FocusControl = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // Each button and label Jsonclick string is a separate field with its own line. A control
         // field added to the page needs its own line here, or it starts as null.
         bttButton8_Jsonclick = "";
         bttButton9_Jsonclick = "";
         bttButton10_Jsonclick = "";
         bttButton12_Jsonclick = "";
         bttBtn_enter2_Jsonclick = "";
         bttBtn_enter3_Jsonclick = "";
         bttApaga_Jsonclick = "";
         bttDepara_Jsonclick = "";
         bttButton5_Jsonclick = "";
         bttVoltar1_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock21_Jsonclick = "";
         bttBtn_get_Jsonclick = "";
         A794PerDesAbre = "";
         A796PerDesObse = "";
         A792PerDes1Men = "";
         A267TipCod = "";
         A268NpuCod = "";
         A269PerDesSemA = "";
         A803PerNroCcn = "";
         A785PerCodClas = "";
         A804PerNroIssn = "";
         A791PerDes1Cam = "";
         A793PerDes2Cam = "";
         A787PerCodIdio = "";
         A790PerCodTipo = "";
         A799PerIndCont = "";
         A784PerCodArea = "";
         A789PerCodPais = "";
         A798PerDesSubT = "";
         A802PerNomLoca = "";
         A797PerDesRedu = "";
         A788PerCodIndi = "";
         A826PrdDes = "";
         A711NpuDesNive = "";
         A800PerNomAbre = "";
         A801PerNomComp = "";
         // forbiddenHiddens gets a fresh GXProperties instance, empty at this point.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV9UsuCodCorr = "";
         Z800PerNomAbre = "";
         Z801PerNomComp = "";
         Z711NpuDesNive = "";
         Z826PrdDes = "";
         // Each T004Qn_ array has exactly one element, holding one value per column. String arrays
         // start as {""}, int and short arrays as {0}, and bool arrays as {false}. For example,
         // T004Q6_A800PerNomAbre is {""} and T004Q6_n800PerNomAbre is {false} until a row is
         // written into them.
         T004Q6_A800PerNomAbre = new string[] {""} ;
         T004Q6_n800PerNomAbre = new bool[] {false} ;
         T004Q6_A801PerNomComp = new string[] {""} ;
         T004Q6_n801PerNomComp = new bool[] {false} ;
         // T004Q5 has a single string buffer and is passed to pr_default alone in zero-based slot
         // 3.
         T004Q5_A711NpuDesNive = new string[] {""} ;
         // new int[1] gives the same one-element shape as the string arrays, with 0 as its start,
         // so T004Q7_A43EdiNro[0] is 0. The T004Q7 group holds more columns than T004Q2 or T004Q3.
         // A43EdiNro comes first, and A826PrdDes, A711NpuDesNive, A800PerNomAbre and
         // A801PerNomComp are added, for 35 entries in its inner array.
         T004Q7_A43EdiNro = new int[1] ;
         T004Q7_A9PerNro = new int[1] ;
         T004Q7_n9PerNro = new bool[] {false} ;
         T004Q7_A269PerDesSemA = new string[] {""} ;
         T004Q7_A795PerDesLong = new string[] {""} ;
         T004Q7_A794PerDesAbre = new string[] {""} ;
         T004Q7_A803PerNroCcn = new string[] {""} ;
         T004Q7_A786PerCodEdit = new int[1] ;
         T004Q7_A826PrdDes = new string[] {""} ;
         T004Q7_A785PerCodClas = new string[] {""} ;
         // A805PerQtdDias uses a short array in each group that has it (Q7, Q3, Q2), unlike the
         // int buffers beside it, so its start value is a short 0.
         T004Q7_A805PerQtdDias = new short[1] ;
         T004Q7_A804PerNroIssn = new string[] {""} ;
         T004Q7_A792PerDes1Men = new string[] {""} ;
         T004Q7_A796PerDesObse = new string[] {""} ;
         T004Q7_A791PerDes1Cam = new string[] {""} ;
         T004Q7_A793PerDes2Cam = new string[] {""} ;
         T004Q7_A267TipCod = new string[] {""} ;
         T004Q7_n267TipCod = new bool[] {false} ;
         T004Q7_A787PerCodIdio = new string[] {""} ;
         T004Q7_A790PerCodTipo = new string[] {""} ;
         T004Q7_A799PerIndCont = new string[] {""} ;
         T004Q7_A784PerCodArea = new string[] {""} ;
         T004Q7_A789PerCodPais = new string[] {""} ;
         T004Q7_A711NpuDesNive = new string[] {""} ;
         T004Q7_A798PerDesSubT = new string[] {""} ;
         T004Q7_A802PerNomLoca = new string[] {""} ;
         T004Q7_A797PerDesRedu = new string[] {""} ;
         T004Q7_A788PerCodIndi = new string[] {""} ;
         T004Q7_A266PrdCod = new string[] {""} ;
         T004Q7_n266PrdCod = new bool[] {false} ;
         T004Q7_A268NpuCod = new string[] {""} ;
         T004Q7_n268NpuCod = new bool[] {false} ;
         T004Q7_A800PerNomAbre = new string[] {""} ;
         T004Q7_n800PerNomAbre = new bool[] {false} ;
         T004Q7_A801PerNomComp = new string[] {""} ;
         T004Q7_n801PerNomComp = new bool[] {false} ;
         // T004Q4 and T004Q8 each hold only an A826PrdDes buffer; their inner arrays sit in
         // zero-based slots 2 and 6.
         T004Q4_A826PrdDes = new string[] {""} ;
         T004Q8_A826PrdDes = new string[] {""} ;
         T004Q9_A9PerNro = new int[1] ;
         T004Q9_n9PerNro = new bool[] {false} ;
         // T004Q3 and T004Q2 allocate the same columns in the same order. Their inner arrays in
         // pr_default, slots 1 and 0, both list the same 28 entries, each bool array placed right
         // after its value array.
         T004Q3_A9PerNro = new int[1] ;
         T004Q3_n9PerNro = new bool[] {false} ;
         T004Q3_A269PerDesSemA = new string[] {""} ;
         T004Q3_A795PerDesLong = new string[] {""} ;
         T004Q3_A794PerDesAbre = new string[] {""} ;
         T004Q3_A803PerNroCcn = new string[] {""} ;
         T004Q3_A786PerCodEdit = new int[1] ;
         T004Q3_A785PerCodClas = new string[] {""} ;
         T004Q3_A805PerQtdDias = new short[1] ;
         T004Q3_A804PerNroIssn = new string[] {""} ;
         T004Q3_A792PerDes1Men = new string[] {""} ;
         T004Q3_A796PerDesObse = new string[] {""} ;
         T004Q3_A791PerDes1Cam = new string[] {""} ;
         T004Q3_A793PerDes2Cam = new string[] {""} ;
         T004Q3_A267TipCod = new string[] {""} ;
         T004Q3_n267TipCod = new bool[] {false} ;
         T004Q3_A787PerCodIdio = new string[] {""} ;
         T004Q3_A790PerCodTipo = new string[] {""} ;
         T004Q3_A799PerIndCont = new string[] {""} ;
         T004Q3_A784PerCodArea = new string[] {""} ;
         T004Q3_A789PerCodPais = new string[] {""} ;
         T004Q3_A798PerDesSubT = new string[] {""} ;
         T004Q3_A802PerNomLoca = new string[] {""} ;
         T004Q3_A797PerDesRedu = new string[] {""} ;
         T004Q3_A788PerCodIndi = new string[] {""} ;
         T004Q3_A266PrdCod = new string[] {""} ;
         T004Q3_n266PrdCod = new bool[] {false} ;
         T004Q3_A268NpuCod = new string[] {""} ;
         T004Q3_n268NpuCod = new bool[] {false} ;
         // sMode144 sits between the buffer groups but is a plain string and is not passed to
         // pr_default.
         sMode144 = "";
         T004Q10_A9PerNro = new int[1] ;
         T004Q10_n9PerNro = new bool[] {false} ;
         T004Q11_A9PerNro = new int[1] ;
         T004Q11_n9PerNro = new bool[] {false} ;
         T004Q2_A9PerNro = new int[1] ;
         T004Q2_n9PerNro = new bool[] {false} ;
         T004Q2_A269PerDesSemA = new string[] {""} ;
         T004Q2_A795PerDesLong = new string[] {""} ;
         T004Q2_A794PerDesAbre = new string[] {""} ;
         T004Q2_A803PerNroCcn = new string[] {""} ;
         T004Q2_A786PerCodEdit = new int[1] ;
         T004Q2_A785PerCodClas = new string[] {""} ;
         T004Q2_A805PerQtdDias = new short[1] ;
         T004Q2_A804PerNroIssn = new string[] {""} ;
         T004Q2_A792PerDes1Men = new string[] {""} ;
         T004Q2_A796PerDesObse = new string[] {""} ;
         T004Q2_A791PerDes1Cam = new string[] {""} ;
         T004Q2_A793PerDes2Cam = new string[] {""} ;
         T004Q2_A267TipCod = new string[] {""} ;
         T004Q2_n267TipCod = new bool[] {false} ;
         T004Q2_A787PerCodIdio = new string[] {""} ;
         T004Q2_A790PerCodTipo = new string[] {""} ;
         T004Q2_A799PerIndCont = new string[] {""} ;
         T004Q2_A784PerCodArea = new string[] {""} ;
         T004Q2_A789PerCodPais = new string[] {""} ;
         T004Q2_A798PerDesSubT = new string[] {""} ;
         T004Q2_A802PerNomLoca = new string[] {""} ;
         T004Q2_A797PerDesRedu = new string[] {""} ;
         T004Q2_A788PerCodIndi = new string[] {""} ;
         T004Q2_A266PrdCod = new string[] {""} ;
         T004Q2_n266PrdCod = new bool[] {false} ;
         T004Q2_A268NpuCod = new string[] {""} ;
         T004Q2_n268NpuCod = new bool[] {false} ;
         // T004Q15, T004Q16 and T004Q17 each supply one buffer. They go to pr_default as
         // single-entry inner arrays in zero-based slots 13, 14 and 15.
         T004Q15_A826PrdDes = new string[] {""} ;
         // The A207AssNro and A5DocNro buffers are int arrays, so each starts with the value 0.
         T004Q16_A207AssNro = new int[1] ;
         T004Q17_A5DocNro = new int[1] ;
         T004Q18_A9PerNro = new int[1] ;
         T004Q18_n9PerNro = new bool[] {false} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         A955TipDes = "";
         // i787PerCodIdio is set empty here and replaced with "POR" at the end of the method.
         i787PerCodIdio = "";
         // Two separate GxStringCollection objects are created, so the code and description
         // collections never share one instance.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // T004Q19 and T004Q20 each allocate A266PrdCod and A826PrdDes buffers. Their pr_default
         // inner arrays, slots 17 and 18, list those two in that order.
         T004Q19_A266PrdCod = new string[] {""} ;
         T004Q19_n266PrdCod = new bool[] {false} ;
         T004Q19_A826PrdDes = new string[] {""} ;
         T004Q20_A266PrdCod = new string[] {""} ;
         T004Q20_n266PrdCod = new bool[] {false} ;
         T004Q20_A826PrdDes = new string[] {""} ;
         // Z955TipDes, the ZZ-prefixed strings and ZO795PerDesLong all start empty, the same as
         // the other prefixed copies above.
         Z955TipDes = "";
         ZZ800PerNomAbre = "";
         ZZ801PerNomComp = "";
         ZZ795PerDesLong = "";
         ZZ794PerDesAbre = "";
         ZZ803PerNroCcn = "";
         ZZ266PrdCod = "";
         ZZ785PerCodClas = "";
         ZZ804PerNroIssn = "";
         ZZ792PerDes1Men = "";
         ZZ796PerDesObse = "";
         ZZ791PerDes1Cam = "";
         ZZ793PerDes2Cam = "";
         ZZ267TipCod = "";
         ZZ955TipDes = "";
         ZZ787PerCodIdio = "";
         ZZ790PerCodTipo = "";
         ZZ799PerIndCont = "";
         ZZ784PerCodArea = "";
         ZZ789PerCodPais = "";
         ZZ268NpuCod = "";
         ZZ711NpuDesNive = "";
         ZZ798PerDesSubT = "";
         ZZ802PerNomLoca = "";
         ZZ797PerDesRedu = "";
         ZZ788PerCodIndi = "";
         ZZ269PerDesSemA = "";
         ZZ826PrdDes = "";
         ZO795PerDesLong = "";
         GXt_char1 = "";
         // pr_default must be built only after every T004Qn_ array exists. Each inner Object[]
         // stores the array references present now, so reassigning one of those fields later would
         // leave the provider holding the old array. The outer array has 19 inner arrays, matched
         // by position: zero-based slot 0 is T004Q2, slot 5 is T004Q7, slots 10 to 12 are empty,
         // and slot 13 is T004Q15. Inserting or removing an inner array, or an entry inside one,
         // shifts every later one.
         pr_default = new DataStoreProvider(context, new tmit007__default(),
            new Object[][] {
                new Object[] {
               T004Q2_A9PerNro, T004Q2_A269PerDesSemA, T004Q2_A795PerDesLong, T004Q2_A794PerDesAbre, T004Q2_A803PerNroCcn, T004Q2_A786PerCodEdit, T004Q2_A785PerCodClas, T004Q2_A805PerQtdDias, T004Q2_A804PerNroIssn, T004Q2_A792PerDes1Men,
               T004Q2_A796PerDesObse, T004Q2_A791PerDes1Cam, T004Q2_A793PerDes2Cam, T004Q2_A267TipCod, T004Q2_n267TipCod, T004Q2_A787PerCodIdio, T004Q2_A790PerCodTipo, T004Q2_A799PerIndCont, T004Q2_A784PerCodArea, T004Q2_A789PerCodPais,
               T004Q2_A798PerDesSubT, T004Q2_A802PerNomLoca, T004Q2_A797PerDesRedu, T004Q2_A788PerCodIndi, T004Q2_A266PrdCod, T004Q2_n266PrdCod, T004Q2_A268NpuCod, T004Q2_n268NpuCod
               }
               , new Object[] {
               T004Q3_A9PerNro, T004Q3_A269PerDesSemA, T004Q3_A795PerDesLong, T004Q3_A794PerDesAbre, T004Q3_A803PerNroCcn, T004Q3_A786PerCodEdit, T004Q3_A785PerCodClas, T004Q3_A805PerQtdDias, T004Q3_A804PerNroIssn, T004Q3_A792PerDes1Men,
               T004Q3_A796PerDesObse, T004Q3_A791PerDes1Cam, T004Q3_A793PerDes2Cam, T004Q3_A267TipCod, T004Q3_n267TipCod, T004Q3_A787PerCodIdio, T004Q3_A790PerCodTipo, T004Q3_A799PerIndCont, T004Q3_A784PerCodArea, T004Q3_A789PerCodPais,
               T004Q3_A798PerDesSubT, T004Q3_A802PerNomLoca, T004Q3_A797PerDesRedu, T004Q3_A788PerCodIndi, T004Q3_A266PrdCod, T004Q3_n266PrdCod, T004Q3_A268NpuCod, T004Q3_n268NpuCod
               }
               , new Object[] {
               T004Q4_A826PrdDes
               }
               , new Object[] {
               T004Q5_A711NpuDesNive
               }
               , new Object[] {
               T004Q6_A800PerNomAbre, T004Q6_n800PerNomAbre, T004Q6_A801PerNomComp, T004Q6_n801PerNomComp
               }
               , new Object[] {
               T004Q7_A43EdiNro, T004Q7_A9PerNro, T004Q7_A269PerDesSemA, T004Q7_A795PerDesLong, T004Q7_A794PerDesAbre, T004Q7_A803PerNroCcn, T004Q7_A786PerCodEdit, T004Q7_A826PrdDes, T004Q7_A785PerCodClas, T004Q7_A805PerQtdDias,
               T004Q7_A804PerNroIssn, T004Q7_A792PerDes1Men, T004Q7_A796PerDesObse, T004Q7_A791PerDes1Cam, T004Q7_A793PerDes2Cam, T004Q7_A267TipCod, T004Q7_n267TipCod, T004Q7_A787PerCodIdio, T004Q7_A790PerCodTipo, T004Q7_A799PerIndCont,
               T004Q7_A784PerCodArea, T004Q7_A789PerCodPais, T004Q7_A711NpuDesNive, T004Q7_A798PerDesSubT, T004Q7_A802PerNomLoca, T004Q7_A797PerDesRedu, T004Q7_A788PerCodIndi, T004Q7_A266PrdCod, T004Q7_n266PrdCod, T004Q7_A268NpuCod,
               T004Q7_n268NpuCod, T004Q7_A800PerNomAbre, T004Q7_n800PerNomAbre, T004Q7_A801PerNomComp, T004Q7_n801PerNomComp
               }
               , new Object[] {
               T004Q8_A826PrdDes
               }
               , new Object[] {
               T004Q9_A9PerNro
               }
               , new Object[] {
               T004Q10_A9PerNro
               }
               , new Object[] {
               T004Q11_A9PerNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T004Q15_A826PrdDes
               }
               , new Object[] {
               T004Q16_A207AssNro
               }
               , new Object[] {
               T004Q17_A5DocNro
               }
               , new Object[] {
               T004Q18_A9PerNro
               }
               , new Object[] {
               T004Q19_A266PrdCod, T004Q19_A826PrdDes
               }
               , new Object[] {
               T004Q20_A266PrdCod, T004Q20_A826PrdDes
               }
            }
         );
         // These assignments follow the empty-string ones for the same three fields, so "POR" is
         // their value when initialize returns. Moving them above those lines would let the empty
         // strings overwrite them.
         Z787PerCodIdio = "POR";
         A787PerCodIdio = "POR";
         // All three copies end up equal, so comparing any two of them right after initialize
         // gives equal.
         i787PerCodIdio = "POR";
      }

   }

}
