using System.Drawing;
using DataSafeResources;



namespace ValtaDor
{
   
/// <summary>
/// A class to hold data, that can be displayed in a combobox on the restore select file screen
/// </summary>
public class FileTypeBckRst
{
    private string _label;
    private Image _image;

    public string Label
    {
        get{ return _label;}
        set{ _label = value;}
    }



    public Image Image
    {
        get { return _image;}
        set{_image = value;}
    }

        /// <summary>
        /// The icon is looked up once here, so the entry keeps the image it got at construction
        /// even if the resources change later.
        /// </summary>
        public FileTypeBckRst(string label, ResourceIDs imageId)
        {
            Label = label;
            Image = Resources.GetImage(imageId);
        }

        /// <summary>
        /// The combobox shows the result of ToString, so the label is what the user sees.
        /// </summary>
        public override string ToString()
        {
            return _label;
        }

}
}
