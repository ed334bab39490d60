/*
 * Tracks the service instances of one type in one domain. Start registers a PTR question with the
 * owner and listens for answers on the full name. Each PTR answer is split into name, type and
 * domain. The record is added to or removed from the registration's Values according to its TTL,
 * and Callback is raised with Add or Remove. Stop and Dispose undo the registration and the
 * listener.
 */
using System;
using System.Collections.Generic;
using BranoMex.SDK.ZeroConf.Server.Internal;

namespace BranoMex.SDK.ZeroConf.Server
{
    public class ZeroConfBrowse : IDisposable, IQueryListener
    {
        private string fFullname;
        private ZeroConfServer fOwner;
        private ZeroConfBrowseRegistration fReg;

        public event ZeroConfBrowseDelegate Callback;
        
        /// <summary>
        /// Ignores anything that is not a PTR record. A TTL of 0 marks removal.
        /// </summary>
        void IQueryListener.HaveData(bool aGotMore, DNSResource aData)
        {
            if (aData.Type != DNSType.PTR)
                return;
            // Splitting on dots: the last label is the domain, the one before it is the type, and
            // all earlier labels joined by dots form the name. For example,
            // "Office.Printer.svc.local" gives name "Office.Printer", type "svc" and domain
            // "local"; a two-label target gives an empty name.
            string[] parts = ((DNSPTRRecord)aData).TargetName.Split(new String[] { "." }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 2)
                return;
            string lDomain = parts[parts.Length - 1];
            string lType = parts[parts.Length - 2];
            string lName;
            if (parts.Length == 3)
                lName = parts[0];
            else
                lName = string.Join(".", parts, 0, parts.Length - 2);
            // remove?
            if (aData.TTL == 0)
            {
                // Values holds the records currently seen. Adds skip records already present, and
                // removes only those present.
                if (fReg.Values.IndexOf(aData) != -1)
                    fReg.Values.Remove(aData);
            }
            else
            {
                if (fReg.Values.IndexOf(aData) == -1)
                    fReg.Values.Add(aData);
            }
            // Raised for every PTR answer, including repeats already in Values.
            if (Callback != null)
                Callback(this, lName, lType, lDomain, aData.TTL != 0 ? ZeroConfBrowseFlags.Add : ZeroConfBrowseFlags.Remove);
        }

        /// <summary>
        /// A null or empty domain falls back to the owner's Domain, so fFullname is always type +
        /// "." + domain.
        /// </summary>
        public ZeroConfBrowse(ZeroConfServer aOwner, string aType, string aDomain, ZeroConfBrowseDelegate aCallback)
        {
            fOwner = aOwner;
            if (aCallback != null)
                Callback += aCallback;
            if (string.IsNullOrEmpty(aDomain))
                aDomain = fOwner.Domain;
            fFullname = aType + "." + aDomain;
        }

        /// <summary>
        /// Does nothing if already started. The registration's Name drops the trailing "." + owner
        /// Domain, while its question and the listener key keep the full name.
        /// </summary>
        public void Start()
        {
            if (fReg != null)
                return;
            fReg = new ZeroConfBrowseRegistration(fFullname);
            if (fReg.Name.EndsWith("."+fOwner.Domain))
                fReg.Name = fReg.Name.Substring(0, fReg.Name.Length - fOwner.Domain.Length - 1);
            fOwner.AddQueryListener(fFullname, this);
            fOwner.AddRegistration(fReg);
        }

        /// <summary>
        /// Does nothing if already stopped. After this, Start may be called again to register anew.
        /// </summary>
        public void Stop()
        {
            if (fReg == null)
                return;
            fOwner.RemoveQueryListener(fFullname, this);
            fOwner.RemoveRegistration(fReg);
            fReg = null;
        }


        public void Dispose()
        {
            Stop();
        }

        public ZeroConfServer Owner
        {
            get
            {
                return fOwner;
            }
        }

        public string Fullname
        {
            get
            {
                return fFullname;
            }
        }
    }
}
