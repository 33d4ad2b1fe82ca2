/*
 * Overrides the base factory's add-my-template hook so it creates a WordAddMyFileTemplate carrying
 * the given id.
 */
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Interfaces;

namespace CalreNix.Model.FileTemplates
{
    class WordFileTemplateFromFileInfoFactory : FileTemplateFromFileInfoFactory
    {
        protected override IFileTemplate CreateAddMyFileTemplate(string id)
        {
            return new WordAddMyFileTemplate(id);
        }
    }

}
