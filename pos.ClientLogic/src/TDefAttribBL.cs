/*
 * Builds one attribute data set by loading definitions from TDefAttribDefDA and then merging the
 * rows read by TDefAttribDA into its TDefAttrib table.
 */
using pos.ClientDataModel;
using pos.ClientDataAccess;

namespace pos.ClientLogic
{
    /// <summary>
    /// TDefAttribBL 的摘要说明。
    /// </summary>
    public class TDefAttribBL
    {
        public TDefAttribBL()
        {
        }

        /// <summary>
        /// 取得所有属性数据
        /// </summary>
        public static MyAttribData GetData()
        {
            // This first result becomes the returned object, and only its TDefAttrib table is
            // extended.
            MyAttribData myData = new TDefAttribDefDA().GetDataAll();
            
            //把自定义类也加进数据集中，因为 这个类的数据是读写在一个表中的。方便客户自定义 品类。
            MyAttribData data2 = new TDefAttribDA().GetDataAll();

            //也合并到返回数据集中
            myData.Tables["TDefAttrib"].Merge(data2.TDefAttrib);

            return myData;
        }
    }
}
