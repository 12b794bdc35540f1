using System.Data.EntityClient;

namespace ChinookEntityLayer.Tests
{
    // A fresh in-memory store; every context made on the same connection sees the same data.
    static class Store
    {
        public static EntityConnection Create()
        {
            MonoDataEntity.Setup();
            return Effort.EntityConnectionFactory.CreateTransient("name=ChinookEntities");
        }
    }
}
