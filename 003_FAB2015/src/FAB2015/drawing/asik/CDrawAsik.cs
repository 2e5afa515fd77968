using System.Windows.Media.Media3D;
using netDxf;
using netDxf.Collections;
using netDxf.Entities;
using DWG = netDxf;
using System.Windows;
using FAB2015.IO_;
using FAB2015.drawing;
using HelixToolkit.Wpf;
using netDxf.Tables;
using visualizing.Forms;
using dcts.logging;

namespace FAB2015.drawing.asik
{
    public class CDrawAsik
    {
        Cls_AsikSection _secimAsık;
        Element_Aşık _fabElement;
        BoundingRectangle sinirBilgilerim;

        public CDrawAsik(Element_Aşık _fabElement)
        {
            this._fabElement = _fabElement;

            // Read once here, so reassigning the element's sec later leaves this field unchanged.
            this._secimAsık = _fabElement.sec;
        }

        public EntityCollection getYanGorunus()
        {
            // A new collection on every call, so callers can add entities without affecting later
            // calls.
            EntityCollection grest = new EntityCollection();



            return grest;
        }


  

    }







}
