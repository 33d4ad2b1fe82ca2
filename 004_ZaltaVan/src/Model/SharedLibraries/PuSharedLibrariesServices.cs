/*
 * Holds shared-library providers keyed by the static type argument T. HasSharedLibraries is true
 * when any registered provider reports libraries, and false when none is registered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.SharedLibraries.Services;

namespace ZaltaVan.Model.SharedLibraries
{
    public class PuSharedLibrariesServices : ISharedLibrariesService
    {
        private readonly Dictionary<Type, ISharedLibrariesProvider> _librariesProviderDictionary =
            new Dictionary<Type, ISharedLibrariesProvider>();

        public bool HasSharedLibraries() => _librariesProviderDictionary.Values.Any(s => s.HasSharedLibraries);

        public T GetSharedLibraries<T>() where T : ISharedLibrariesProvider
            => _librariesProviderDictionary.TryGetValue(typeof(T), out var service) ? (T)service : default(T);

        /// <summary>
        /// Adding under the same T replaces the earlier provider. A provider added under one type
        /// is not found by asking for another, and a miss returns default(T).
        /// </summary>
        public void AddSharedLibraries<T>(T librariesProvider) where T : ISharedLibrariesProvider
            => _librariesProviderDictionary[typeof(T)] = librariesProvider;
    }
}
