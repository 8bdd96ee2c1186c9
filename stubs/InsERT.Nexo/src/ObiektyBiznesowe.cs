// Stand-in for the nexo Sfera SDK: business objects (one record being made or changed, saved by Zapisz),
// their managers (the records of one kind: Dane to read, Znajdz to open one) and the entity collections.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using InsERT.Mox;

namespace InsERT.Mox.ObiektyBiznesowe
{
    public interface IObiektBiznesowy : IDisposable
    {
        bool Zapisz();

        string WypiszBledy();
    }

    public interface IObiektBiznesowy<T> : IObiektBiznesowy where T : class
    {
        T Dane { get; }
    }

    /// <summary>
    /// Zapisz checks the record and, when it is valid, stores it in the company database; the reasons of a
    /// refused save stay for WypiszBledy.
    /// </summary>
    public class ObiektBiznesowy<T> : IObiektBiznesowy<T> where T : class
    {
        private readonly List<string> bledy = new List<string>();

        protected Baza Baza { get; }

        public T Dane { get; }

        public ObiektBiznesowy(Baza baza, T dane)
        {
            Baza = baza;
            Dane = dane;
        }

        public bool Zapisz()
        {
            bledy.Clear();
            Sprawdz();
            if (bledy.Count > 0)
            {
                return false;
            }
            PrzedZapisem();
            Baza.Zapisz(Dane);
            return true;
        }

        protected virtual void Sprawdz()
        {
        }

        protected virtual void PrzedZapisem()
        {
        }

        protected void Wymagaj(bool warunek, string blad)
        {
            if (!warunek)
            {
                bledy.Add(blad);
            }
        }

        public string WypiszBledy()
        {
            return string.Join(Environment.NewLine, bledy);
        }

        public void Dispose()
        {
        }
    }

    public interface IObiektyBiznesowe<T> where T : class
    {
        DataAccess.EntityFramework.DaneObiektow<T> Dane { get; }
    }

    public interface IObiektyBiznesowe<T, TObiekt> : IObiektyBiznesowe<T> where T : class where TObiekt : class, IObiektBiznesowy<T>
    {
        TObiekt Znajdz(Func<T, bool> warunek);

        TObiekt Znajdz(T dane);
    }

    public class ObiektyBiznesowe<T> : IObiektyBiznesowe<T> where T : class
    {
        protected Baza Baza { get; }

        public ObiektyBiznesowe(Baza baza)
        {
            Baza = baza;
        }

        public DataAccess.EntityFramework.DaneObiektow<T> Dane => new DataAccess.EntityFramework.DaneObiektow<T>(Baza);
    }

    public abstract class ObiektyBiznesowe<T, TObiekt> : ObiektyBiznesowe<T>, IObiektyBiznesowe<T, TObiekt> where T : class where TObiekt : class, IObiektBiznesowy<T>
    {
        protected ObiektyBiznesowe(Baza baza) : base(baza)
        {
        }

        protected abstract TObiekt Obiekt(T dane);

        /// <summary>
        /// The first record that meets the condition, opened for changes; null when there is none.
        /// </summary>
        public TObiekt Znajdz(Func<T, bool> warunek)
        {
            T dane = Dane.Pierwszy(warunek);
            return dane == null ? null : Obiekt(dane);
        }

        public TObiekt Znajdz(T dane)
        {
            return Obiekt(dane);
        }
    }
}

namespace InsERT.Mox.DataAccess.EntityFramework
{
    /// <summary>
    /// The stored records of one kind, read at the moment of the call.
    /// </summary>
    public class DaneObiektow<T>
    {
        private readonly Baza baza;

        public DaneObiektow(Baza baza)
        {
            this.baza = baza;
        }

        public IEnumerable<T> Wszystkie()
        {
            return baza.Wiersze<T>();
        }

        public IEnumerable<T> Wszystkie(Func<T, bool> warunek)
        {
            return baza.Wiersze<T>().Where(warunek).ToList();
        }

        public T Pierwszy(Func<T, bool> warunek)
        {
            return baza.Wiersze<T>().FirstOrDefault(warunek);
        }
    }
}

namespace InsERT.Mox.Core
{
    /// <summary>
    /// The related records of an entity; adding a record that is already there changes nothing.
    /// </summary>
    public class Kolekcja<T> : ICollection<T>
    {
        private readonly List<T> elementy = new List<T>();

        public int Count => elementy.Count;

        public bool IsReadOnly => false;

        public void Add(T item)
        {
            if (!elementy.Contains(item))
            {
                elementy.Add(item);
            }
        }

        public void Clear() => elementy.Clear();

        public bool Contains(T item) => elementy.Contains(item);

        public void CopyTo(T[] array, int arrayIndex) => elementy.CopyTo(array, arrayIndex);

        public bool Remove(T item) => elementy.Remove(item);

        public IEnumerator<T> GetEnumerator() => elementy.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => elementy.GetEnumerator();
    }
}
