/*
 * A WCF web service whose GET operation returns one page of the tile grid as an HTML string in
 * JSON. It slices DataRepository's list by position and hands the slice to HtmlBuilder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;

namespace Test
{
    [ServiceContract(Namespace = "")]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class Service1 
    {
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string ProduceHTML(int PageIndex, int NbItemByPage, int NbItemByLine, string Action)
        {
            List<ImageLinkData> list = null;

            int indiceMax = 0;
            int indiceMin = 0;

            // The first page turns hover zoom off, while every other page turns it on.
            if (PageIndex == 1)
            {
                list =  DataRepository.listImageLinkData.Take(NbItemByPage).ToList();
                return HtmlBuilder.BuildHtml(list, NbItemByLine, false);
            }
            else
            {
                //the imageWidthZoom param must be true
                indiceMax = NbItemByPage * (PageIndex) - 1;
                // For PageIndex 3 and 10 per page, indiceMax is 29 and indiceMin is 20. A
                // PageIndex of 0 or less makes indiceMin negative, so Skip skips nothing.
                indiceMin = indiceMax - (NbItemByPage - 1);
                list =  DataRepository.listImageLinkData.Skip(indiceMin).Take(NbItemByPage).ToList();
                return HtmlBuilder.BuildHtml(list, NbItemByLine, true);
            }
        }
    }
}
