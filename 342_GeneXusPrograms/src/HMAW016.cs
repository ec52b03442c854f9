/*
 * Fetches the files linked to a document from a remote web service and stores them locally. The
 * procedure first reads one row of connection settings from table T0097, selected by provider
 * number, and points the web service location at that server. It then calls the service with the
 * network document number and walks the returned items. Items whose display code starts with "9"
 * go to garnorex180 and pgsp160. Every other item is decoded from base64, written next to the
 * decoded file, and registered through gravanovovinculo. The nested helper class defines the
 * single cursor, binds its parameter and copies its columns into the procedure's buffers.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Security;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Cache;
using GeneXus.Services;
using GeneXus.Mock;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Programs.multiacervo;
using System.Threading;
namespace GeneXus.Programs {
/// <summary>
/// Procedure whose fields carry state between initialize, executePrivate and cleanup, so each
/// instance serves one run.
/// </summary>
public class importavinculosredemultiacervo : GXProcedure
{
   /// <summary>
   /// Standalone constructor: it builds its own context and sets IsMain, so cleanup will also close
   /// the database connections.
   /// </summary>
   public importavinculosredemultiacervo( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
   }

   /// <summary>
   /// Nested-call constructor: it shares the caller's context and leaves IsMain false, so the
   /// caller's connections stay open after cleanup.
   /// </summary>
   public importavinculosredemultiacervo( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Synchronous entry point. initialize must run before executePrivate because it allocates every
   /// buffer, helper object and the cursor provider.
   /// </summary>
   public void execute( short aP0_ParmNroProvedor ,
                        int aP1_ParmNroDocRede ,
                        int aP2_ParmNroDocumento )
   {
      this.AV10ParmNroProvedor = aP0_ParmNroProvedor;
      this.AV9ParmNroDocRede = aP1_ParmNroDocRede;
      this.AV8ParmNroDocumento = aP2_ParmNroDocumento;
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Asynchronous entry point: a fresh instance does the work on a pool thread, and this call
   /// returns before any import has run.
   /// </summary>
   public void executeSubmit( short aP0_ParmNroProvedor ,
                              int aP1_ParmNroDocRede ,
                              int aP2_ParmNroDocumento )
   {
      importavinculosredemultiacervo objimportavinculosredemultiacervo;
      objimportavinculosredemultiacervo = new importavinculosredemultiacervo();
      objimportavinculosredemultiacervo.AV10ParmNroProvedor = aP0_ParmNroProvedor;
      objimportavinculosredemultiacervo.AV9ParmNroDocRede = aP1_ParmNroDocRede;
      objimportavinculosredemultiacervo.AV8ParmNroDocumento = aP2_ParmNroDocumento;
      objimportavinculosredemultiacervo.context.SetSubmitInitialConfig(context);
      objimportavinculosredemultiacervo.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objimportavinculosredemultiacervo);
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((importavinculosredemultiacervo)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         // The exception is written to the event log and not rethrown, since an exception
         // left unhandled on a pool thread would end the whole process.
      }
   }

   void executePrivate( )
   {
      // The named location is fetched first, then overwritten field by field from the table row.
      // If no row matches, it keeps whatever getlocation returned.
      AV11Location = SoapParm.getlocation( context , "VinculosDoDocumentoWebServiceJAVA");
      /* Using cursor P01G72 */
      pr_default.execute(0, new Object[] {AV10ParmNroProvedor});
      // Status 101 marks the end of the cursor. The break below means at most the first matching
      // row is used.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A290IaeTipInte = P01G72_A290IaeTipInte[0];
         A1068IaeNomServ = P01G72_A1068IaeNomServ[0];
         n1068IaeNomServ = P01G72_n1068IaeNomServ[0];
         A1070IaeValBase = P01G72_A1070IaeValBase[0];
         n1070IaeValBase = P01G72_n1070IaeValBase[0];
         A1069IaeNroPort = P01G72_A1069IaeNroPort[0];
         n1069IaeNroPort = P01G72_n1069IaeNroPort[0];
         A1071IaeIndProt = P01G72_A1071IaeIndProt[0];
         n1071IaeIndProt = P01G72_n1071IaeIndProt[0];
         // Server name and base path are trimmed before use because the columns are read as
         // 90-character strings.
         AV11Location.Host = StringUtil.Trim( A1068IaeNomServ);
         AV11Location.BaseUrl = StringUtil.Trim( A1070IaeValBase);
         AV11Location.Port = A1069IaeNroPort;
         // Only an exact "S" turns on a secure connection. Any other value, including an empty or
         // null column, gives Secure = 0.
         if ( StringUtil.StrCmp(A1071IaeIndProt, "S") == 0 )
         {
            AV11Location.Secure = 1;
         }
         else
         {
            AV11Location.Secure = 0;
         }
         break;
      }
      pr_default.close(0);
      AV13SdtResltadoVinculos = AV12VinculosDoDocumentoWebServiceJAVA.execute( AV9ParmNroDocRede);
      // Origin code example: document 1234 becomes Str "  1234", is trimmed to "1234", and ends up
      // as "D1234".
      AV16VncCodOrigem = "D" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8ParmNroDocumento), 6, 0));
      // The collection is indexed from 1 to Count, so the counter starts at 1.
      AV30GXV1 = 1;
      while ( AV30GXV1 <= AV13SdtResltadoVinculos.Count )
      {
         AV14SdtItemResultadoVinculos = ((SdtVinculosDoDocumentoSdtResultadoVinculos)AV13SdtResltadoVinculos.Item(AV30GXV1));
         // The first character of the display code picks the branch: "9" means a reserved item
         // handled through pgsp160.
         AV18VncIndReservado = StringUtil.Substring( AV14SdtItemResultadoVinculos.gxTpr_Exibicao, 1, 1);
         if ( StringUtil.StrCmp(AV18VncIndReservado, "9") != 0 )
         {
            AV15Blob = context.FileFromBase64( AV14SdtItemResultadoVinculos.gxTpr_Arquivo);
            // Example: name "ata" and extension "pdf" give "ata.pdf". An empty extension leaves a
            // trailing dot.
            AV20NomArquivo = StringUtil.Trim( AV14SdtItemResultadoVinculos.gxTpr_Nomearquivo) + "." + StringUtil.Trim( AV14SdtItemResultadoVinculos.gxTpr_Extensaoarquivo);
            AV19File.Source = AV15Blob;
            // The target sits in the directory of the decoded file, because Source was just set to
            // that file.
            AV21PathArquivo = AV19File.GetPath() + "\\" + AV20NomArquivo;
            // A name that resolves outside the folder, for example one containing "..", is
            // skipped. The decoded file is deleted, and the counter is advanced here because
            // continue bypasses the increment at the loop's end.
            if ( ! IsInsideFolder( AV19File.GetPath(), AV21PathArquivo) )
            {
               AV19File.Delete();
               AV30GXV1 = (int)(AV30GXV1+1);
               continue;
            }
            AV19File.Source = AV21PathArquivo;
            // An existing file at the target is removed first so the copy starts from an empty
            // slot.
            if ( AV19File.Exists() )
            {
               AV19File.Delete();
            }
            AV19File.Source = AV15Blob;
            // After the copy, the decoded file is deleted and AV15Blob is switched to the final
            // path that gets registered.
            AV19File.Copy(AV21PathArquivo);
            AV19File.Delete();
            AV15Blob = AV21PathArquivo;
            AV26VncNomVinculo = "Importado REDE MULTIACERVO";
            // GXt_int1 is reset to 0 before each call. Its by-ref value is not read afterwards.
            GXt_int1 = 0;
            new gravanovovinculo(context ).execute(  ref  GXt_int1,  AV16VncCodOrigem,  AV15Blob,  AV18VncIndReservado,  Gx_date,  AV26VncNomVinculo) ;
         }
         else
         {
            // For reserved items, the extension field carries the item number. Val parses it with
            // "." as the decimal point and the cast truncates, so "3" gives 3.
            AV22DviNroItem = (int)(NumberUtil.Val( AV14SdtItemResultadoVinculos.gxTpr_Extensaoarquivo, "."));
            // All three arguments are passed by ref, so this call can also change the document
            // number used by later items and by the origin code already built.
            new garnorex180(context ).execute( ref  AV8ParmNroDocumento, ref  AV22DviNroItem, ref  AV23DviNroVinculo) ;
            // For reserved items, Arquivo is passed on as a trimmed name instead of being decoded
            // as base64.
            AV24DviNomArquivo = StringUtil.Trim( AV14SdtItemResultadoVinculos.gxTpr_Arquivo);
            AV25DviDesVinculo = AV14SdtItemResultadoVinculos.gxTpr_Nomearquivo;
            new pgsp160(context ).execute(  AV8ParmNroDocumento,  AV22DviNroItem,  AV23DviNroVinculo,  AV24DviNomArquivo,  "09",  AV25DviDesVinculo,  0) ;
         }
         AV30GXV1 = (int)(AV30GXV1+1);
      }
      // cleanup ends the run, so nothing placed after this call would execute.
      cleanup();
   }

   /// <summary>
   /// Returns true only when path resolves strictly inside folder. An empty or null folder means
   /// the current directory.
   /// </summary>
   private static bool IsInsideFolder( string folder ,
                                       string path )
   {
      // Trailing separators are trimmed and exactly one is appended, so "C:\a" will not match
      // "C:\ab\x".
      string baseFull = System.IO.Path.GetFullPath( string.IsNullOrEmpty( folder) ? "." : folder).TrimEnd( '\\', '/') + System.IO.Path.DirectorySeparatorChar;
      string full = System.IO.Path.GetFullPath( path);
      // The path must be longer than the base, so the folder itself is rejected. The comparison
      // ignores case.
      return full.Length > baseFull.Length && full.StartsWith( baseFull, StringComparison.OrdinalIgnoreCase);
   }

   /// <summary>
   /// Connections are closed only when this instance owns its context (IsMain).
   /// </summary>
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

   /// <summary>
   /// Each one-element buffer is handed to the cursor provider in the same order that getResults
   /// indexes buf. Changing one list without the other misplaces columns.
   /// </summary>
   public override void initialize( )
   {
      AV11Location = new GxLocation();
      scmdbuf = "";
      P01G72_A290IaeTipInte = new short[1] ;
      P01G72_A1068IaeNomServ = new string[] {""} ;
      P01G72_n1068IaeNomServ = new bool[] {false} ;
      P01G72_A1070IaeValBase = new string[] {""} ;
      P01G72_n1070IaeValBase = new bool[] {false} ;
      P01G72_A1069IaeNroPort = new int[1] ;
      P01G72_n1069IaeNroPort = new bool[] {false} ;
      P01G72_A1071IaeIndProt = new string[] {""} ;
      P01G72_n1071IaeIndProt = new bool[] {false} ;
      A1068IaeNomServ = "";
      A1070IaeValBase = "";
      A1071IaeIndProt = "";
      AV13SdtResltadoVinculos = new GXBaseCollection<SdtVinculosDoDocumentoSdtResultadoVinculos>( context, "SdtResultadoVinculos", "Multiacervo");
      AV12VinculosDoDocumentoWebServiceJAVA = new SdtVinculosDoDocumentoWebServiceJAVA(context);
      AV16VncCodOrigem = "";
      AV14SdtItemResultadoVinculos = new SdtVinculosDoDocumentoSdtResultadoVinculos(context);
      AV18VncIndReservado = "";
      AV15Blob = "";
      AV20NomArquivo = "";
      AV19File = new GxFile( context.GetPhysicalPath());
      AV21PathArquivo = "";
      AV26VncNomVinculo = "";
      Gx_date = DateTime.MinValue;
      AV24DviNomArquivo = "";
      AV25DviDesVinculo = "";
      pr_default = new DataStoreProvider(context, new importavinculosredemultiacervo__default(),
         new Object[][] {
             new Object[] {
            P01G72_A290IaeTipInte, P01G72_A1068IaeNomServ, P01G72_n1068IaeNomServ, P01G72_A1070IaeValBase, P01G72_n1070IaeValBase, P01G72_A1069IaeNroPort, P01G72_n1069IaeNroPort, P01G72_A1071IaeIndProt, P01G72_n1071IaeIndProt
            }
         }
      );
      /* GeneXus formulas. */
      Gx_date = DateTimeUtil.Today( context);
      // Gx_date is set to today's date here. The normal branch passes it to gravanovovinculo as
      // the link date.
      Gx_date = DateTimeUtil.Today( context);
      context.Gx_err = 0;
   }

   private short AV10ParmNroProvedor ;
   private short A290IaeTipInte ;
   private short AV23DviNroVinculo ;
   private int AV9ParmNroDocRede ;
   private int AV8ParmNroDocumento ;
   private int A1069IaeNroPort ;
   private int AV30GXV1 ;
   private int GXt_int1 ;
   private int AV22DviNroItem ;
   private string scmdbuf ;
   private string A1068IaeNomServ ;
   private string A1070IaeValBase ;
   private string A1071IaeIndProt ;
   private string AV16VncCodOrigem ;
   private string AV18VncIndReservado ;
   private string AV20NomArquivo ;
   private string AV21PathArquivo ;
   private string AV26VncNomVinculo ;
   private string AV24DviNomArquivo ;
   private string AV25DviDesVinculo ;
   private DateTime Gx_date ;
   private bool n1068IaeNomServ ;
   private bool n1070IaeValBase ;
   private bool n1069IaeNroPort ;
   private bool n1071IaeIndProt ;
   private string AV15Blob ;
   private SdtVinculosDoDocumentoWebServiceJAVA AV12VinculosDoDocumentoWebServiceJAVA ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// Cursor buffers: each holds the current row's value at index 0, and the n-prefixed flags
   /// record whether the column was null.
   /// </summary>
   private short[] P01G72_A290IaeTipInte ;
   private string[] P01G72_A1068IaeNomServ ;
   private bool[] P01G72_n1068IaeNomServ ;
   private string[] P01G72_A1070IaeValBase ;
   private bool[] P01G72_n1070IaeValBase ;
   private int[] P01G72_A1069IaeNroPort ;
   private bool[] P01G72_n1069IaeNroPort ;
   private string[] P01G72_A1071IaeIndProt ;
   private bool[] P01G72_n1071IaeIndProt ;
   private GxLocation AV11Location ;
   private GXBaseCollection<SdtVinculosDoDocumentoSdtResultadoVinculos> AV13SdtResltadoVinculos ;
   private GxFile AV19File ;
   private SdtVinculosDoDocumentoSdtResultadoVinculos AV14SdtItemResultadoVinculos ;
}

/// <summary>
/// Data store helper for the procedure: it supplies the cursor definition, the parameter binding
/// and the mapping of result columns.
/// </summary>
public class importavinculosredemultiacervo__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
     };
  }

  /// <summary>
  /// Definitions are static and built once on the first getCursors call, then shared by every
  /// instance.
  /// </summary>
  private static CursorDef[] def;
  private void cursorDefinitions( )
  {
     if ( def == null )
     {
        Object[] prmP01G72;
        prmP01G72 = new Object[] {
        new ParDef("AV10ParmNroProvedor",GXType.Int16,3,0)
        };
        // Selects the connection settings for one provider number, which is bound by setParameters
        // at position 1.
        def= new CursorDef[] {
            new CursorDef("P01G72", "SELECT IaeTipInte, IaeNomServ, IaeValBase, IaeNroPort, IaeIndProt FROM T0097 WHERE IaeTipInte = :AV10ParmNroProvedor ORDER BY IaeTipInte ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01G72, 1, GxCacheFrequency.OFF ,false,true )
         };
     }
  }

  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           // Column positions 1 to 5 map to buf 0, 1, 3, 5 and 7, each followed by its null flag,
           // matching the array order in initialize.
           case 0 :
              ((short[]) buf[0])[0] = rslt.getShort(1);
              ((string[]) buf[1])[0] = rslt.getString(2, 90);
              ((bool[]) buf[2])[0] = rslt.wasNull(2);
              ((string[]) buf[3])[0] = rslt.getString(3, 90);
              ((bool[]) buf[4])[0] = rslt.wasNull(3);
              ((int[]) buf[5])[0] = rslt.getInt(4);
              ((bool[]) buf[6])[0] = rslt.wasNull(4);
              ((string[]) buf[7])[0] = rslt.getString(5, 1);
              ((bool[]) buf[8])[0] = rslt.wasNull(5);
              return;
     }
  }

  public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
  {
     switch ( cursor )
     {
           case 0 :
              // The value is cast to short to match the Int16 parameter definition. A value of any
              // other boxed type would fail the cast.
              stmt.SetParameter(1, (short)parms[0]);
              return;
     }
  }

}

}
