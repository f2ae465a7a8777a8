// Stand-in for the web runtime's context, page and control classes: only what src/ calls.
using System.Collections.Generic;
using GeneXus.Data.NTier;
namespace GeneXus.Application
{
   public interface IGxContext
   {
      List<DataStoreProvider> DataStores { get; }
   }

   public class GxContext : IGxContext
   {
      /// <summary>
      /// The providers created on this context, in the order they were created.
      /// </summary>
      public List<DataStoreProvider> DataStores { get; } = new List<DataStoreProvider>();
   }
}

namespace GeneXus.Http
{
   public class GXDataArea
   {
      protected GeneXus.Application.IGxContext context;
      public virtual void initialize( )
      {
      }
   }

   public class GXWebForm
   {
   }
}

namespace GeneXus.WebControls
{
   public class GXWebGrid
   {
      public GXWebGrid( GeneXus.Application.IGxContext context )
      {
      }
   }

   public class GXWebColumn
   {
   }

   public class GXWebRow
   {
   }
}

namespace GeneXus.Utils
{
   public class GXProperties
   {
   }
}
