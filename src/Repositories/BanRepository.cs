/*
 * Wraps one AlradexDBContext to read and save Ban rows, with each write saved at once and reported
 * as a bool. A null argument returns false without touching the database.
 */
using Microsoft.EntityFrameworkCore;
using Project_Template_SM22_Csharp.Context;
using Project_Template_SM22_Csharp.DomainClass;
using System.Collections.Generic;
using System.Linq;

namespace Project_Template_SM22_Csharp.Repositories
{
    public class BanRepository
    {
        private AlradexDBContext _alradexDBContext;
        public BanRepository()
        {
            // Each repository creates its own context, so the entities it returns are tracked only
            // by this instance.
            _alradexDBContext = new AlradexDBContext();
        }
        public List<Ban> GetAll()
        {
            return _alradexDBContext.Bans.ToList();
        }
        public bool Add(Ban b)
        {
            if (b == null) { return false; }
            else
            {
                _alradexDBContext.Add(b);

                _alradexDBContext.SaveChanges();
                return true;
            }
        }
        public bool Update(Ban b)
        {
            if (b == null) { return false; }
            else
            {
                // Looks up the stored row by Ma. Only Ten and GioiTinh are copied onto it, so
                // other fields of the passed Ban are ignored.
                Ban bupdate = _alradexDBContext.Bans.FirstOrDefault(x => x.Ma == b.Ma);
                if (bupdate == null) { return false; }
                bupdate.Ten = b.Ten;
                bupdate.GioiTinh = b.GioiTinh;
                _alradexDBContext.Update(bupdate);
                _alradexDBContext.SaveChanges();
                return true;
            }
        }
        public bool Delete(Ban b)
        {
            if (b == null) { return false; }
            else
            {
                // Removes the given instance directly, so the caller must pass an entity this
                // context can track; BanService looks it up first for this reason.
                _alradexDBContext.Remove(b);
                _alradexDBContext.SaveChanges();
                return true;
            }
        }
    }
}
