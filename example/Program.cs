/*
 * Runs a console walk through BanService: it adds two records, updates one, lists them all, then
 * deletes both plus a code never added, printing each returned message.
 */
using Project_Template_SM22_Csharp.DomainClass;
using Project_Template_SM22_Csharp.Services;
using System;

namespace Example
{
    public class Program
    {
        public static void Main()
        {
            BanService banService = new BanService();
            Console.WriteLine(banService.Add(new Ban { Ma = "B01", Ten = "An", GioiTinh = 1 }));
            Console.WriteLine(banService.Add(new Ban { Ma = "B02", Ten = "Binh", GioiTinh = 0 }));
            // Only the code B02 ties this object to the stored record, and its name and gender
            // replace the stored ones.
            Console.WriteLine(banService.Update(new Ban { Ma = "B02", Ten = "Binh Minh", GioiTinh = 1 }));
            foreach (Ban b in banService.GetAll())
                Console.WriteLine(b.Ma + " - " + b.Ten + " - " + b.GioiTinh);
            Console.WriteLine(banService.Delete(new Ban { Ma = "B01" }));
            Console.WriteLine(banService.Delete(new Ban { Ma = "B02" }));
            Console.WriteLine(banService.Delete(new Ban { Ma = "B99" }));
        }
    }
}
