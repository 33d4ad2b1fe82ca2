// Office's side of a custom ribbon: reads the add-in's ribbon XML (GetCustomUI), calls its onLoad with the
// ribbon object, lists the controls with their label, visible and enabled state, and presses a control by
// calling its onAction, each callback found by name on the add-in's ribbon object as Office finds it. When
// the ribbon XML could not be read, a press goes to the add-in's default callbacks by id: `ID` to
// OnButtonClicked, `ID=true|false` to OnToggleButtonClicked, `GALLERY_ID:ITEM_ID:INDEX` to
// OnGalleryButtonClicked. A gallery item is pressed as `GALLERY_ID:ITEM_ID`: Office calls the gallery's
// onAction with the item's id and its index among the gallery's items. `GALLERY_ID:ITEM_ID:INDEX` goes to
// OnGalleryButtonClicked with the XML too, for a gallery whose onAction is a hidden callback name
// (the context menus' icon styles, `VstoMenus.Button_Click`); a button whose onAction names no callback on
// the ribbon object (a context-menu button's hidden name) goes to OnButtonClicked.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.Office.Core;
using OfficeStandIn.Core;

namespace OfficeHost
{
    internal sealed class RibbonDriver
    {
        private readonly IRibbonExtensibility _ribbon;
        private readonly XDocument _xml;
        private readonly Dictionary<string, bool> _pressed = new Dictionary<string, bool>();

        private RibbonDriver(IRibbonExtensibility ribbon, XDocument xml)
        {
            _ribbon = ribbon;
            _xml = xml;
        }

        public RibbonUIObject RibbonUI { get; } = new RibbonUIObject();

        /// <summary>Reads the add-in's ribbon XML (GetCustomUI).</summary>
        public static RibbonDriver Read(IRibbonExtensibility ribbon, string ribbonId)
        {
            string text;
            try
            {
                text = ribbon.GetCustomUI(ribbonId);
            }
            catch (Exception e)
            {
                // Office reports an add-in's custom UI error and goes on without its ribbon.
                Console.Error.WriteLine($"The add-in's GetCustomUI failed: {e.GetType().Name}: {e.Message}");
                return new RibbonDriver(ribbon, null);
            }
            if (string.IsNullOrEmpty(text))
            {
                Console.Error.WriteLine("The add-in's ribbon XML is empty.");
                return new RibbonDriver(ribbon, null);
            }
            return new RibbonDriver(ribbon, XDocument.Parse(text));
        }

        /// <summary>Loads the ribbon: calls its onLoad with the ribbon object; false when the XML names none.</summary>
        public bool Load()
        {
            var onLoad = (string)_xml?.Root?.Attribute("onLoad");
            if (onLoad != null) Call(onLoad, RibbonUI);
            return onLoad != null;
        }

        public void ListControls(TextWriter output)
        {
            if (_xml == null) return;
            foreach (var element in _xml.Descendants().Where(e => e.Attribute("id") != null))
            {
                var control = new RibbonControlObject((string)element.Attribute("id"), (string)element.Attribute("tag"));
                var label = Text(element, "label", control) ?? "";
                var visible = Flag(element, "visible", control);
                var enabled = Flag(element, "enabled", control);
                // Office draws the image too: getImage is called where the control names it.
                var getImage = (string)element.Attribute("getImage");
                var image = getImage == null ? "" : "\timage=" + (Call(getImage, control) != null);
                output.WriteLine($"{control.Id}\t{element.Name.LocalName}\t{label}\tvisible={visible}\tenabled={enabled}{image}");
            }
        }

        public void Press(string id, TextWriter errors)
        {
            if (_xml == null || id.Split(':').Length == 3)
            {
                var item = id.Split(':');
                var parts = item[0].Split('=');
                errors.WriteLine($"{parts[0]}: pressed through the add-in's default callback.");
                if (item.Length == 3) Call("OnGalleryButtonClicked", new RibbonControlObject(item[0], null), item[1], int.Parse(item[2]));
                else if (parts.Length == 1) Call("OnButtonClicked", new RibbonControlObject(id, null));
                else Call("OnToggleButtonClicked", new RibbonControlObject(parts[0], null), parts[1] == "true");
                return;
            }
            var selected = id.Split(':');
            var element = _xml.Descendants().FirstOrDefault(e => (string)e.Attribute("id") == selected[0]);
            if (element == null)
            {
                errors.WriteLine($"{id}: no such control in the ribbon.");
                return;
            }
            var control = new RibbonControlObject(selected[0], (string)element.Attribute("tag"));
            var onAction = (string)element.Attribute("onAction");
            if (onAction == null)
            {
                errors.WriteLine($"{id}: the control has no onAction.");
                return;
            }
            var kind = element.Name.LocalName;
            if (kind == "toggleButton" || kind == "checkBox")
            {
                // Office keeps a toggle's state once pressed; getPressed gives it before the first press.
                var getPressed = (string)element.Attribute("getPressed");
                if (!_pressed.TryGetValue(control.Id, out var pressed)) pressed = getPressed != null && Call(getPressed, control) is bool b && b;
                _pressed[control.Id] = !pressed;
                Call(onAction, control, !pressed);
            }
            else if (kind == "gallery" && selected.Length > 1)
            {
                var items = element.Elements().Where(e => e.Name.LocalName == "item").Select(e => (string)e.Attribute("id")).ToList();
                Call(onAction, control, selected[1], items.IndexOf(selected[1]));
            }
            else if (Find(onAction, 1) == null)
            {
                // A context-menu button's onAction is a hidden callback name: pressed through the default callback.
                errors.WriteLine($"{id}: pressed through the add-in's default callback.");
                Call("OnButtonClicked", control);
            }
            else
            {
                Call(onAction, control);
            }
        }

        private string Text(XElement element, string name, RibbonControlObject control)
        {
            var getter = (string)element.Attribute("get" + char.ToUpperInvariant(name[0]) + name.Substring(1));
            return getter != null ? Call(getter, control) as string : (string)element.Attribute(name);
        }

        private bool Flag(XElement element, string name, RibbonControlObject control)
        {
            var getter = (string)element.Attribute("get" + char.ToUpperInvariant(name[0]) + name.Substring(1));
            if (getter != null) return !(Call(getter, control) is bool b) || b;
            var value = (string)element.Attribute(name);
            return value == null || value == "true" || value == "1";
        }

        private MethodInfo Find(string name, int count) =>
            _ribbon.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == count);

        /// <summary>Calls a ribbon callback by name, as Office does through the add-in's ribbon object.</summary>
        private object Call(string name, params object[] args)
        {
            var method = Find(name, args.Length);
            if (method == null)
            {
                Console.Error.WriteLine($"callback {name} with {args.Length} argument(s) not found on {_ribbon.GetType().FullName}");
                return null;
            }
            try
            {
                return method.Invoke(_ribbon, args);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine($"callback {name} failed: {e.InnerException}");
                return null;
            }
        }
    }
}
