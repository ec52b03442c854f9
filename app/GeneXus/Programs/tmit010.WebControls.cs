using System ;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class tmit010 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets up every combo on the screen. The first addItem argument is the stored code and the
      /// second is the label shown. Each attribute gets a default code only when it is blank, so
      /// loaded records are not changed.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbTidIndModo.Name = "TIDINDMODO" ;
         cmbTidIndModo.WebTags = "" ;
         cmbTidIndModo.addItem("S", "Seriada", 0);
         cmbTidIndModo.addItem("N", "Não seriada", 0);
         // The two items were just added, so this test always passes here. It only matters if the
         // items above are removed.
         if ( cmbTidIndModo.ItemCount > 0 )
         {
            // RTrim makes a value of only spaces count as empty, so a padded blank still gets the
            // default.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A945TidIndModo)) )
            {
               A945TidIndModo = "N" ;
               AssignAttri("", false, "A945TidIndModo", A945TidIndModo);
            }
         }
         cmbTidIndNroT.Name = "TIDINDNROT" ;
         cmbTidIndNroT.WebTags = "" ;
         cmbTidIndNroT.addItem("S", "Sim", 0);
         cmbTidIndNroT.addItem("N", "Não", 0);
         if ( cmbTidIndNroT.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A946TidIndNroT)) )
            {
               A946TidIndNroT = "S" ;
               AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
            }
         }
         cmbTidTipAcer.Name = "TIDTIPACER" ;
         cmbTidTipAcer.WebTags = "" ;
         cmbTidTipAcer.addItem("B", "Bibliográfico", 0);
         cmbTidTipAcer.addItem("A", "Arquivos", 0);
         cmbTidTipAcer.addItem("M", "Museu", 0);
         cmbTidTipAcer.addItem("T", "Técnico", 0);
         if ( cmbTidTipAcer.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A1100TidTipAcer)) )
            {
               A1100TidTipAcer = "B" ;
               // Only TidTipAcer, TidInd2 and TidInd1 carry a null flag. Setting it false marks
               // the attribute as holding a value, so the default is kept and not treated as null.
               n1100TidTipAcer = false ;
               AssignAttri("", false, "A1100TidTipAcer", A1100TidTipAcer);
            }
         }
         cmbTidInd2.Name = "TIDIND2" ;
         cmbTidInd2.WebTags = "" ;
         cmbTidInd2.addItem("S", "Sim", 0);
         cmbTidInd2.addItem("N", "Não", 0);
         if ( cmbTidInd2.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A1102TidInd2)) )
            {
               A1102TidInd2 = "S" ;
               n1102TidInd2 = false ;
               AssignAttri("", false, "A1102TidInd2", A1102TidInd2);
            }
         }
         cmbTidInd1.Name = "TIDIND1" ;
         cmbTidInd1.WebTags = "" ;
         cmbTidInd1.addItem("S", "Sim", 0);
         cmbTidInd1.addItem("N", "Não", 0);
         if ( cmbTidInd1.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A1101TidInd1)) )
            {
               A1101TidInd1 = "S" ;
               n1101TidInd1 = false ;
               AssignAttri("", false, "A1101TidInd1", A1101TidInd1);
            }
         }
         cmbTidTipExte.Name = "TIDTIPEXTE" ;
         cmbTidTipExte.WebTags = "" ;
         cmbTidTipExte.addItem("LIVRO", "Livro", 0);
         // The code holds an accented letter. Stored values must match "PERIÓ" exactly, not an
         // unaccented form.
         cmbTidTipExte.addItem("PERIÓ", "Periódico", 0);
         cmbTidTipExte.addItem("OUTRO", "Outro", 0);
         if ( cmbTidTipExte.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A950TidTipExte)) )
            {
               A950TidTipExte = "LIVRO" ;
               AssignAttri("", false, "A950TidTipExte", A950TidTipExte);
            }
         }
         cmbTidIndAnot.Name = "TIDINDANOT" ;
         cmbTidIndAnot.WebTags = "" ;
         cmbTidIndAnot.addItem("S", "Sim", 0);
         cmbTidIndAnot.addItem("N", "Não", 0);
         if ( cmbTidIndAnot.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A943TidIndAnot)) )
            {
               A943TidIndAnot = "N" ;
               AssignAttri("", false, "A943TidIndAnot", A943TidIndAnot);
            }
         }
         cmbTidIndRecu.Name = "TIDINDRECU" ;
         cmbTidIndRecu.WebTags = "" ;
         cmbTidIndRecu.addItem("S", "Sim, sem restrições", 0);
         cmbTidIndRecu.addItem("N", "Não", 0);
         cmbTidIndRecu.addItem("R", "Sim, com restrições", 0);
         if ( cmbTidIndRecu.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A947TidIndRecu)) )
            {
               A947TidIndRecu = "S" ;
               AssignAttri("", false, "A947TidIndRecu", A947TidIndRecu);
            }
         }
         cmbavTidindexibirurl.Name = "vTIDINDEXIBIRURL" ;
         cmbavTidindexibirurl.WebTags = "" ;
         cmbavTidindexibirurl.addItem("S", "Sim", 0);
         cmbavTidindexibirurl.addItem("N", "Não", 0);
         if ( cmbavTidindexibirurl.ItemCount > 0 )
         {
            // Unlike the attributes, these two screen variables are always passed through the
            // combo's getValidValue and reassigned, not only when blank.
            AV20TidIndExibirUrl = cmbavTidindexibirurl.getValidValue(AV20TidIndExibirUrl);
            AssignAttri("", false, "AV20TidIndExibirUrl", AV20TidIndExibirUrl);
         }
         cmbavTidtipcolunachamada.Name = "vTIDTIPCOLUNACHAMADA" ;
         cmbavTidtipcolunachamada.WebTags = "" ;
         cmbavTidtipcolunachamada.addItem("A", "Chamada campos na vertical", 0);
         cmbavTidtipcolunachamada.addItem("C", "Chamada campos na horizontal", 0);
         cmbavTidtipcolunachamada.addItem("B", "Tipo de documento", 0);
         if ( cmbavTidtipcolunachamada.ItemCount > 0 )
         {
            AV21TidTipColunaChamada = cmbavTidtipcolunachamada.getValidValue(AV21TidTipColunaChamada);
            AssignAttri("", false, "AV21TidTipColunaChamada", AV21TidTipColunaChamada);
         }
         cmbTidIndExig.Name = "TIDINDEXIG" ;
         cmbTidIndExig.WebTags = "" ;
         cmbTidIndExig.addItem("S", "Sim", 0);
         cmbTidIndExig.addItem("N", "Não", 0);
         if ( cmbTidIndExig.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A1196TidIndExig)) )
            {
               A1196TidIndExig = "S" ;
               AssignAttri("", false, "A1196TidIndExig", A1196TidIndExig);
            }
         }
         cmbTidCodNive.Name = "TIDCODNIVE" ;
         cmbTidCodNive.WebTags = "" ;
         cmbTidCodNive.addItem("a", "Analítica de monografia", 0);
         cmbTidCodNive.addItem("b", "Analítica de periódico", 0);
         cmbTidCodNive.addItem("c", "Coleção", 0);
         cmbTidCodNive.addItem("m", "Monográfico", 0);
         cmbTidCodNive.addItem("s", "Periódico", 0);
         cmbTidCodNive.addItem("i", "Recurso integrado", 0);
         cmbTidCodNive.addItem("d", "Sub-unidade", 0);
         if ( cmbTidCodNive.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A941TidCodNive)) )
            {
               // Default level is "m" (Monográfico). Codes are lowercase letters, so an uppercase
               // "M" would not match any item.
               A941TidCodNive = "m" ;
               AssignAttri("", false, "A941TidCodNive", A941TidCodNive);
            }
         }
         cmbTidCodMate.Name = "TIDCODMATE" ;
         cmbTidCodMate.WebTags = "" ;
         cmbTidCodMate.addItem("COM", "Arquivo de computador / Recurso eletrônico", 0);
         cmbTidCodMate.addItem("LIV", "Livro", 0);
         cmbTidCodMate.addItem("MAP", "Mapa", 0);
         cmbTidCodMate.addItem("MIS", "Material misto", 0);
         cmbTidCodMate.addItem("VIS", "Material visual", 0);
         cmbTidCodMate.addItem("MUS", "Música", 0);
         cmbTidCodMate.addItem("PER", "Recurso contínuo (periódico)", 0);
         // The blank code "   " ("A definir") trims to empty, so the default check below treats it
         // as unset and replaces it with "LIV" whenever this method runs.
         cmbTidCodMate.addItem("   ", "A definir", 0);
         if ( cmbTidCodMate.ItemCount > 0 )
         {
            // Only blank values get a default. A stored code, even one not in the list, is kept as
            // is.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A940TidCodMate)) )
            {
               A940TidCodMate = "LIV" ;
               AssignAttri("", false, "A940TidCodMate", A940TidCodMate);
            }
         }
         cmbTidCampo1L.Name = "TIDCAMPO1L" ;
         cmbTidCampo1L.WebTags = "" ;
         cmbTidCampo1L.addItem("080", "080", 0);
         cmbTidCampo1L.addItem("082", "082", 0);
         cmbTidCampo1L.addItem("084", "084", 0);
         // "000" is the code for "Variada" and is also the default. The other codes are shown with
         // their own code as the label.
         cmbTidCampo1L.addItem("000", "Variada", 0);
         if ( cmbTidCampo1L.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A936TidCampo1L)) )
            {
               A936TidCampo1L = "000" ;
               AssignAttri("", false, "A936TidCampo1L", A936TidCampo1L);
            }
         }
         /* End function init_web_controls */
      }

      /// <summary>
      /// Runs after the key is loaded. It clears the confirmation, runs getEqualNoModal, and moves
      /// focus to the description field. It then runs standaloneNotModal before standaloneModal, so
      /// the mode-dependent step comes last.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         // IsConfirmed goes to the client as text, left-trimmed, width 4 and no decimals. 0 is
         // sent as "0".
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         GX_FocusControl = edtTidDes_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// The mode checks compare Gx_mode whole against "INS", "DLT", "UPD" and "DSP". At most one
      /// can be true, and any other value, null included, makes all four false.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? 1 : 0) != 0 ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? 1 : 0) != 0 ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? 1 : 0) != 0 ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? 1 : 0) != 0 ;
      }

#if TMIT010_FIELDS_IN_PIECE // these fields repeat the declarations of tmit010.cs
      private short IsConfirmed ;
      private string AV20TidIndExibirUrl ;
      private string AV21TidTipColunaChamada ;
      private string GX_FocusControl ;
      private string edtTidDes_Internalname ;
      private string A945TidIndModo ;
      private string A946TidIndNroT ;
      private string A1100TidTipAcer ;
      private string A1102TidInd2 ;
      private string A1101TidInd1 ;
      private string A950TidTipExte ;
      private string A943TidIndAnot ;
      private string A947TidIndRecu ;
      private string A1196TidIndExig ;
      private string A941TidCodNive ;
      private string A940TidCodMate ;
      private string A936TidCampo1L ;
      private string Gx_mode ;
      private bool n1100TidTipAcer ;
      private bool n1102TidInd2 ;
      private bool n1101TidInd1 ;
      private GXCombobox cmbTidIndModo ;
      private GXCombobox cmbTidIndNroT ;
      private GXCombobox cmbTidTipAcer ;
      private GXCombobox cmbTidInd2 ;
      private GXCombobox cmbTidInd1 ;
      private GXCombobox cmbTidTipExte ;
      private GXCombobox cmbTidIndAnot ;
      private GXCombobox cmbTidIndRecu ;
      private GXCombobox cmbavTidindexibirurl ;
      private GXCombobox cmbavTidtipcolunachamada ;
      private GXCombobox cmbTidIndExig ;
      private GXCombobox cmbTidCodNive ;
      private GXCombobox cmbTidCodMate ;
      private GXCombobox cmbTidCampo1L ;
#endif
   }

}
