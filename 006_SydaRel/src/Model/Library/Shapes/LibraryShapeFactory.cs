/*
 * Builds the library shape object for one library item resource. The item's feature strings are
 * looked up in a map from feature to descriptor. Each descriptor holds a factory delegate that
 * creates the matching initializer, plus a feature usage key. GetLibraryShape turns the resource
 * into a shape name and an embedded .pptx resource path, and passes both to the chosen factory. It
 * wraps the initializer, the usage key and the four injected services into a LibraryShape. An item
 * with no features gets a generic descriptor. Features that match nothing give a logged not-found
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Versions.Office;
using SydaRel.Model.COM;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Pattern;

namespace SydaRel.Model.Library.Shapes
{
    /// <summary>
    /// Holds one instance-level shape map, because the dynamic diagram factories capture this
    /// instance's notification manager when they run.
    /// </summary>
    internal class LibraryShapeFactory : ILibraryShapeFactory
    {
        #region FIELDS

        /// <summary>
        /// The private notification manager.
        /// </summary>
        private INotificationManager _notificationManager;

        /// <summary>
        /// The private office version manager.
        /// </summary>
        private IOfficeVersionManager _officeVersionManager;

        /// <summary>
        /// The private shape helper.
        /// </summary>
        private IShapeHelper _shapeHelper;

        /// <summary>
        /// The private presentation helper.
        /// </summary>
        private IPresentationHelper _presentationHelper;

        /// <summary>
        /// Readonly map from <see cref="ExtensionShapeFeatures"/> to a shape descriptor record.
        /// </summary>
        private readonly Dictionary<ExtensionShapeFeatures, LibraryShapeDescriptor> _shapeMap;

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// The <see cref="LibraryShapeFactory"/> constructor.
        /// </summary>
        /// <param name="notificationManager"></param>
        /// <param name="officeVersionManager"></param>
        /// <param name="shapeHelper"></param>
        /// <param name="presentationHelper"></param>
        public LibraryShapeFactory(INotificationManager notificationManager,
            IOfficeVersionManager officeVersionManager,
            IShapeHelper shapeHelper,
            IPresentationHelper presentationHelper)
        {
            // The services are stored before the map is built, and they are handed unchanged to
            // every LibraryShape this factory creates. The map pairs each known feature with a
            // descriptor. Pyramid, Circular, Relationship, ValueChain and Arrows build dynamic
            // diagram initializers from the assembly, the resource path and the notification
            // manager, and ignore the shape name. The remaining features build a
            // GenericLibraryShapeInitializer from the assembly, the shape name and the resource
            // path.
            _notificationManager = notificationManager;
            _officeVersionManager = officeVersionManager;
            _shapeHelper = shapeHelper;
            _presentationHelper = presentationHelper;

            // Initialize the shape map.
            _shapeMap = new Dictionary<ExtensionShapeFeatures, LibraryShapeDescriptor>
            {
                {
                    ExtensionShapeFeatures.Pyramid,
                    new LibraryShapeDescriptor((assembly, _, resourceName) =>
                        new PyramidDynamicDiagramInitializer(assembly, resourceName, _notificationManager), "PPT.DIAGRAMS.PYRAMID.INSERT")
                },
                {
                    ExtensionShapeFeatures.Circular,
                    new LibraryShapeDescriptor((assembly, _, resourceName) =>
                        new CircularDynamicDiagramInitializer(assembly, resourceName, _notificationManager), "PPT.DIAGRAMS.CIRCULAR.INSERT")
                },
                {
                    ExtensionShapeFeatures.Relationship,
                    new LibraryShapeDescriptor((assembly, _, resourceName) =>
                        new RelationShipDynamicDiagramInitializer(assembly, resourceName, _notificationManager), "PPT.DIAGRAMS.RELATIONSHIP.INSERT")
                },
                {
                    ExtensionShapeFeatures.ValueChain,
                    new LibraryShapeDescriptor((assembly, _, resourceName) =>
                        new ValueChainDynamicDiagramInitializer(assembly, resourceName, _notificationManager), "PPT.DIAGRAMS.VALUE_CHAINS.INSERT")
                },
                {
                    ExtensionShapeFeatures.Harvey,
                    new LibraryShapeDescriptor((_, shapeTag, resourceName) =>
                        new GenericLibraryShapeInitializer(_, shapeTag, resourceName), "PPT.DIAGRAMS.HARVEY.INSERT")
                },
                {
                    ExtensionShapeFeatures.Thermometer,
                    new LibraryShapeDescriptor((_, shapeTag, resourceName) =>
                        new GenericLibraryShapeInitializer(_, shapeTag, resourceName), "PPT.DIAGRAMS.THERMOMETER.INSERT")
                },
                {
                    ExtensionShapeFeatures.Battery,
                    new LibraryShapeDescriptor((_, shapeTag, resourceName) =>
                        new GenericLibraryShapeInitializer(_, shapeTag, resourceName), "PPT.DIAGRAMS.BATTERY.INSERT")
                },
                {
                    ExtensionShapeFeatures.Rating,
                    new LibraryShapeDescriptor((_, shapeTag, resourceName) =>
                        new GenericLibraryShapeInitializer(_, shapeTag, resourceName), "PPT.DIAGRAMS.RATING.INSERT")
                },
                {
                    ExtensionShapeFeatures.Gauge,
                    new LibraryShapeDescriptor((_, shapeTag, resourceName) =>
                        new GenericLibraryShapeInitializer(_, shapeTag, resourceName), "PPT.DIAGRAMS.GAUGE.INSERT")
                },
                {
                    ExtensionShapeFeatures.Sphere,
                    new LibraryShapeDescriptor((_, shapeTag, resourceName) =>
                        new GenericLibraryShapeInitializer(_, shapeTag, resourceName), "PPT.DIAGRAMS.SPHERE.INSERT")
                },
                {
                    ExtensionShapeFeatures.TrafficLights,
                    new LibraryShapeDescriptor((_, shapeTag, resourceName) =>
                        new GenericLibraryShapeInitializer(_, shapeTag, resourceName), "PPT.DIAGRAMS.TRAFFIC_LIGHTS.INSERT")
                },
                {
                    ExtensionShapeFeatures.Arrows,
                    new LibraryShapeDescriptor((assembly, _, resourceName) =>
                        new ArrowsDynamicDiagramInitializer(assembly, resourceName, _notificationManager), "PPT.DIAGRAMS.ARROWS.INSERT")
                }
            };
        }

        #endregion

        /// <summary>
        /// Enum values are read once per type, so that GetDescriptor does not call Enum.GetValues
        /// for every feature string it checks.
        /// </summary>
        private static readonly ExtensionShapeFeatures[] ExtensionShapeFeaturesValues = (ExtensionShapeFeatures[])Enum.GetValues(typeof(ExtensionShapeFeatures));

        /// <summary>
        /// The initializer factory runs only in the success branch, so no initializer is built for
        /// an unknown feature set. The failure branch logs the shape name and returns a NotFound
        /// error instead of throwing.
        /// </summary>
        public Result<ILibraryShape> GetLibraryShape(Assembly assembly, PuLibraryItemResource puLibraryItemResource)
        {
            var shapeName = puLibraryItemResource.FileNameWithoutExtension;

            // Computed before the descriptor lookup and used only when a descriptor is found.
            var embeddedFilePath = BuildEmbeddedFilePath(puLibraryItemResource);

            return GetDescriptor(puLibraryItemResource.ExtensionShapeFeatures).Match(
                descriptor => Result.Success<ILibraryShape>(new LibraryShape(
                    descriptor.InitializerFactory(assembly, shapeName, embeddedFilePath),
                    descriptor.FeatureUsageKey, 
                    _notificationManager,
                    _officeVersionManager, 
                    _shapeHelper, 
                    _presentationHelper)),
                _ =>
                {
                    LogHelper.Error($"Unknown dynamic diagram: '{shapeName}'");
                    return Result.Failure<ILibraryShape>(Error.NotFound());
                });
        }

        /// <summary>
        /// Attempts to locate a descriptor from the input feature names. Defaults to a generic shape when no feature is given.
        /// </summary>
        /// <param name="features">The list of features to match from.</param>
        /// <returns>A <see cref="Result{T}"/> containing a <see cref="LibraryShapeDescriptor"/> instance, or a not-found <see cref="Error"/> when no feature matches.</returns>
        private Result<LibraryShapeDescriptor> GetDescriptor(IEnumerable<string> features)
        {
            // An empty feature list is not an error. It yields a generic shape descriptor with the
            // general library usage key. A null list makes Any() throw ArgumentNullException.
            if (!features.Any())
                return new LibraryShapeDescriptor((_, shapeTag, resourceName) =>
                    new GenericLibraryShapeInitializer(_, shapeTag, resourceName), "PPT.LIBRARY.SHAPES.INSERT");

            // Features are tried in order, and the first one that resolves to a mapped enum value
            // wins. For example, if the first string matches no description and the second matches
            // Pyramid's description, the Pyramid descriptor is returned.
            foreach (string featureStr in features)
            {
                // Matching is against each enum member's description, ignoring case. Casting to a
                // nullable type makes FirstOrDefault return null when nothing matches, instead of
                // the enum's default member.
                var enumValue = ExtensionShapeFeaturesValues
                    .Where(f => string.Equals(f.GetDescription(), featureStr, StringComparison.OrdinalIgnoreCase))
                    .Cast<ExtensionShapeFeatures?>()
                    .FirstOrDefault();

                // An enum value with no map entry is skipped like an unmatched string, and the
                // loop goes on to the next feature.
                if (enumValue.HasValue && _shapeMap.TryGetValue(enumValue.Value, out var descriptor))
                {
                    return descriptor;
                }
            }
            
            // Reached only when a non-empty list has no feature that resolves to a descriptor.
            return Error.NotFound();
        }

        /// <summary>
        /// Builds a file path to an embedded diagram location.
        /// <remarks>This is the path used for diagrams, not info-graphics.</remarks>
        /// </summary>
        /// <param name="puLibraryItemResource">The element to build the path from.</param>
        /// <returns>A file path, as string.</returns>
        private static string BuildEmbeddedFilePath(PuLibraryItemResource puLibraryItemResource)
                => $"{puLibraryItemResource.ExtensionNamespace}.{puLibraryItemResource.ContentFolderAddIn}{puLibraryItemResource.FileNameWithoutExtension}.pptx";

        /// <summary>
        /// A simple recordType defining a shape descriptor. It contains an initializer factory delegate and a feature usage key.
        /// </summary>
        /// <param name="InitializerFactory">The shape initializer factory function.</param>
        /// <param name="FeatureUsageKey">The shape feature usage key.</param>
        private record LibraryShapeDescriptor(
            Func<Assembly, string, string, ILibraryShapeInitializer> InitializerFactory,
            string FeatureUsageKey);


    }
}
