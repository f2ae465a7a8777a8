// Stand-in for the web server's part of a request, and the program's start: it creates the
// page on a new context, sets it up as the runtime does before a request, and lists the data
// stores the page opened.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   public static class Host
   {
      public static void Main( )
      {
         GxContext context = new GxContext();
         new tbasico(context).initialize();
         foreach ( DataStoreProvider provider in context.DataStores )
         {
            Console.WriteLine(provider.helper.getDataStoreName() + ": " + provider.cursors.Length + " cursors");
         }
      }
   }
}
