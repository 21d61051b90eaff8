/*
 * Keeps a table of 32 CANNode entries, filled by the static constructor, and turns node IDs into
 * row text.
 */
using System;

namespace eCopilotCANLogAnalyzer.Messages
{
	static class Nodes
	{
		public const int CAN_NODES_MAX = 32;
		public static CANNode[] NodeList;

		static Nodes()
		{
			NodeList = new CANNode[CAN_NODES_MAX];
			for (int i = 0; i < CAN_NODES_MAX; ++i)
				NodeList[i] = new CANNode();
		}

		public static string GetNodeIDDescription(byte nodeID)
		{
			// IDs past the table give "-1"; a set device type gives "ID (name)", or its number if
			// undefined.
			if (nodeID >= CAN_NODES_MAX)
				return "-1";

			CANNode node = NodeList[nodeID];
			if (node.HasDeviceType())
			{
				var devType = typeof(DeviceType);
				if (Enum.IsDefined(devType, node.m_deviceType))
					return string.Format("{1} ({0})", Enum.GetName(devType, node.m_deviceType), nodeID);
				else
					return string.Format("{1} ({0})", node.m_deviceType, nodeID);
			}

			return nodeID.ToString();

		}
	}
}
