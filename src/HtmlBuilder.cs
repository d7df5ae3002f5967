/*
 * Renders a list of tiles as an HTML table string with a fixed number of cells per row. BuildHtml
 * works out the row count, walks the list in order, and wraps each entry in a td built by
 * BuildCell around an anchor and img from BuildLinkImage. It can add jQuery hover handlers that
 * widen the image.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;


namespace Test
{
    public class HtmlBuilder
    {
        /// <summary>
        /// Inline script for the zoom mode. It sets a pointer cursor and animates the width to
        /// 250px. jQuery must be loaded on the page for it to run.
        /// </summary>
        public static string ONMOUSEOVER_EVENT = "$(this).css(\"cursor\", \"pointer\");"  +
                                    "$(this).animate({ width: \"250px\" }, \"slow\");";
        /// <summary>
        /// Shrinks the image back to 150px on mouse out.
        /// </summary>
        public static string ONMOUSEOUT_EVENT = "  $(this).animate({ width: \"150px\" }, \"slow\");";

        public static string BuildHtml(List<ImageLinkData> list,int nbItemByLine,bool imageWidthZoom)
        {
            if ((list == null) || (list.Count == 0))
                return "";

            string html = "<table>";
            int nbLine = -1;
            // This is ceiling division: 39 items at 4 per line leaves reste 3, so nbLine is 9+1 =
            // 10. A zero nbItemByLine throws DivideByZeroException here.
            int reste = list.Count % nbItemByLine;
            if (reste > 0)
            {
                nbLine = (list.Count / nbItemByLine) + 1;
            }
            else
                nbLine = list.Count / nbItemByLine;

            int indiceImageData = 0;

            for (int i = 0; i < nbLine; i++)
            {
                html += "<tr>";
                for (int j = 0; j < nbItemByLine; j++)
                {
                    if (indiceImageData < list.Count)
                    {
                        ImageLinkData imageData = list[indiceImageData];
                        html += BuildCell(BuildLinkImage(imageData.ImagePath, imageData.LinkImage, imageData.ImageName, "imgMatrix" + imageData.ID,imageWidthZoom));
                    }
                    else
                        break;

                    indiceImageData++;
                }
                html += "</tr>";
            }

            html += "</table>";

            return html;
        }

        private static string BuildCell(string html)
        {
          return string.Format("<td>{0}</td>",html);
        }

        private static string BuildLinkImage(string ImagePath, string ImageLinkUrl, string ImageText,string  id,bool imageWidthZoom)
        {
            if (imageWidthZoom)
            {
                return string.Format("<a href='{0}'><img style='border:0px;' src='{1}' alt='{2}' id='{3}' onmouseover='{4}'  onmouseout='{5}' ></a>", ImageLinkUrl, ImagePath, ImageText, id, ONMOUSEOVER_EVENT, ONMOUSEOUT_EVENT);
            }
            else
                return string.Format("<a href='{0}'><img style='border:0px;' src='{1}' alt='{2}' id='{3}'></a>", ImageLinkUrl, ImagePath, ImageText,id);
        }
    }
}
