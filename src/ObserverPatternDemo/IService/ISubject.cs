using ObserverPatternDemo.Model;
using System;

namespace ObserverPatternDemo.IService
{
    /// <summary>
    /// 被观察者规范
    /// </summary>
    public interface ISubject
    {
        /// <summary>
        /// 添加观察者
        /// </summary>
        void AddObserver(IObserver observer);

        /// <summary>
        /// 删除一个观察者
        /// </summary>
        void RemoveObserver(IObserver observer);

        /// <summary>
        /// 通知其它的观察者进行执行
        /// </summary>
        void NotifyObserver(Order order);
    }
}
