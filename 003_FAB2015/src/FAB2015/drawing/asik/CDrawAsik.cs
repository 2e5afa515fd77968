/*
 * Holds an Element_Aşık and its sec section, and getYanGorunus builds a new netDxf
 * EntityCollection on each call.
 */
using netDxf;
using netDxf.Collections;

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

            // The sec value is read once here, so later reassignment of the element's sec field
            // does not reach this object.
            this._secimAsık = _fabElement.sec;
        }

        public EntityCollection getYanGorunus()
        {
            EntityCollection grest = new EntityCollection();



            return grest;
        }


  

    }







}
