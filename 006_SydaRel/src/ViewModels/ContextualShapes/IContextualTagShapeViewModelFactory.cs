/*
 * Internal factory contract that creates view models for contextual tag shapes.
 * CreateAllContextualTagShapeViewModels returns a sequence typed as the common
 * PptBaseWindowContextualTagShapeViewModel base, while each Create… method returns its own
 * concrete type. Only CreateAgendaDesigner takes an argument, a tag value string, and only
 * CreateOrganize takes a ShapeRange. Every other creator has no parameters.
 */
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.ViewModels.ContextualShapes.Agenda;
using SydaRel.ViewModels.ContextualShapes.Links;
using SydaRel.ViewModels.ContextualShapes.Organize;
using System.Collections.Generic;

namespace SydaRel.ViewModels.ContextualShapes
{
    internal interface IContextualTagShapeViewModelFactory
    {
        IEnumerable<PptBaseWindowContextualTagShapeViewModel> CreateAllContextualTagShapeViewModels();
        AgendaDesignerContextualTagShapeViewModel CreateAgendaDesigner(string tagValue);
        BatteryContextualTagShapeViewModel CreateBattery();
        CircularContextualTagShapeViewModel CreateCircular();
        GaugeContextualTagShapeViewModel CreateGauge();
        HarveyContextualTagShapeViewModel CreateHarvey();
        LinkExcelPptViewModel CreateLinkExcelPpt();
        RatingContextualTagShapeViewModel CreateRating();
        SphereContextualTagShapeViewModel CreateSphere();
        ThermometerContextualTagShapeViewModel CreateThermometer();
        TrafficLightsContextualTagShapeViewModel CreateTrafficLights();
        ShapeCarouselContextualTagShapeViewModel CreateShapeCarousel();
        OrganizeContextualMultipleShapeViewModel CreateOrganize(ShapeRange shapeRange);
        ArrowsContextualTagShapeViewModel CreateArrows();
        ManageExcelPptLinkViewModel CreateManageExcelPptLink();
        PyramidContextualTagShapeViewModel CreatePyramid();
        RelationshipContextualTagShapeViewModel CreateRelationship();
        ValueChainContextualTagShapeViewModel CreateValueChain();
    }
}
