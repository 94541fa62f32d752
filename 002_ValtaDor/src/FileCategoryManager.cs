using System.Collections.Generic;
using System.Windows.Forms;

namespace ValtaDor
{
    /// <summary>
    /// This class is part of a family to implement user interfaces accross the application that allow to select categories
    /// of files;
    /// 
    /// the concept is that for instance in the data selection tree with a choice of data protection and vss, the user
    /// firstly chooses the category he wants to protect  (documents, images, ...) = the data selection screen
    /// then he chooses to protect all or only associations. it's a management screen : the selection of specific files made so far stays the same,
    /// but maybe the user can quit the data selection tree to specify more specific rules, ending up managing new rules for his data = the rule management screen
    /// </summary>
    public class FileCategoryManager
    {
        private System.Windows.Forms.Control _container;
        public Control Container
        {
            get { return _container; }
            set { _container = value; }
        }

        /// <summary>
        /// The container can be replaced later through the Container property; every query reads
        /// the one set at that moment.
        /// </summary>
        public FileCategoryManager(Control container)
        {
          _container = container;
        }
        /// <summary>
        /// this method checks or unchecks the checkbox of each enabled
        /// file category found in the container
        /// </summary>
        public void selectUnselectAll(bool doSelect)
        {
            List<FileCategory> fileCategories = getFileCategoryList ();
            foreach (FileCategory cat in fileCategories)
            {
                if (cat.Enabled)
                    cat.setChecked(doSelect);
            }

        }

        /// <summary>
        /// The list is rebuilt from the container on every call, so it follows boxes added or
        /// removed at run time. It is empty when no box is checked.
        /// </summary>
        public List<FileCategory> getCheckedItems()
        {
            List<FileCategory> result = new List<FileCategory>();
            List<FileCategory> fileCategories = getFileCategoryList();

            foreach (FileCategory fc in fileCategories)
                 {
                    if (fc.isChecked())
                        result.Add(fc);
                }
            return result;
        }

        /// <summary>
        /// find the object under the window that implement controls representing
        /// the file categories in the UI. So far, associate an icon with a 
        /// checkbox and a headline
        /// </summary>
        public List<FileCategory> getFileCategoryList()
        {
            List<FileCategory> result = new List<FileCategory>();
            // Only direct children of the container are scanned; a category box nested inside
            // another panel or group box is not found.
            foreach (Control comp in Container.Controls)
            {
                if (comp is FileCategory)
                    result.Add((FileCategory)comp);
            }
            return result;
        }
    }
}
