using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using NHibernate;
using NHibernate.Linq;

namespace Fk.Insert.DB
{
    /// <summary>
    /// One table of the GT context: queried with LINQ; Add and Remove are written by the context's SaveChanges.
    /// </summary>
    public class TabelaGt<T> : IQueryable<T> where T : class
    {
        private readonly ISession session;
        private readonly IQueryable<T> zapytanie;

        public TabelaGt(ISession session)
        {
            this.session = session;
            zapytanie = session.Query<T>();
        }

        public Type ElementType => typeof(T);

        public Expression Expression => zapytanie.Expression;

        public IQueryProvider Provider => zapytanie.Provider;

        public IEnumerator<T> GetEnumerator() => zapytanie.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public T Add(T wiersz)
        {
            session.Save(wiersz);
            return wiersz;
        }

        public T Remove(T wiersz)
        {
            session.Delete(wiersz);
            return wiersz;
        }

        public void RemoveRange(IEnumerable<T> wiersze)
        {
            foreach (T wiersz in wiersze.ToList())
            {
                session.Delete(wiersz);
            }
        }
    }
}
