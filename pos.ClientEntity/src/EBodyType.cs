/*
 * Tags whether a message body is XML or JSON.
 */
namespace pos.ClientEntity
{
    enum EBodyType : uint
    {
        EType_XML = 0,   ///< 纯XML结构
        EType_JSON = 1,  ///< 纯JSON结构
    }
}
