// Stand-in for the EC2 constructs (Amazon.CDK.AWS.EC2): an existing VPC and its subnets, and
// security groups, new or existing.
using Amazon.CDK;

namespace Amazon.CDK.AWS.EC2
{
    public enum SubnetType
    {
        PRIVATE,
        PUBLIC
    }

    public interface ISubnetSelection
    {
        SubnetType? SubnetType { get; }
    }

    public class SubnetSelection : ISubnetSelection
    {
        public SubnetType? SubnetType { get; set; }
    }

    public class SelectedSubnets
    {
        public string[] SubnetIds { get; set; }
    }

    public interface IVpc
    {
        string VpcId { get; }

        /// <summary>The private subnets, or the public ones when the selection asks for them.</summary>
        SelectedSubnets SelectSubnets(ISubnetSelection selection = null);
    }

    public class VpcAttributes
    {
        public string VpcId { get; set; }

        public string[] PrivateSubnetIds { get; set; }

        public string[] PublicSubnetIds { get; set; }
    }

    public class Vpc : IVpc
    {
        readonly VpcAttributes attributes;

        Vpc(VpcAttributes attributes)
        {
            this.attributes = attributes;
        }

        public string VpcId => attributes.VpcId;

        public static IVpc FromVpcAttributes(Constructs.Construct scope, string id, VpcAttributes attrs)
        {
            return new Vpc(attrs);
        }

        public SelectedSubnets SelectSubnets(ISubnetSelection selection = null)
        {
            var subnets = selection?.SubnetType == SubnetType.PUBLIC ? attributes.PublicSubnetIds : attributes.PrivateSubnetIds;
            return new SelectedSubnets { SubnetIds = subnets ?? new string[0] };
        }
    }

    public interface ISecurityGroup
    {
        string SecurityGroupId { get; }
    }

    public class SecurityGroupProps
    {
        public IVpc Vpc { get; set; }

        public string Description { get; set; }

        public bool? AllowAllOutbound { get; set; }
    }

    /// <summary>An AWS::EC2::SecurityGroup; its egress is open unless AllowAllOutbound is false.</summary>
    public class SecurityGroup : Resource, ISecurityGroup
    {
        public SecurityGroup(Constructs.Construct scope, string id, SecurityGroupProps props) : base(scope, id)
        {
            var resource = new CfnResource(this, "Resource", "AWS::EC2::SecurityGroup", new
            {
                GroupDescription = props.Description,
                VpcId = props.Vpc.VpcId,
                // A group with no egress rule gets an open one from EC2, so a closed group names a
                // rule that no traffic matches: the broadcast address is never routed in a VPC.
                SecurityGroupEgress = new[] { new { CidrIp = props.AllowAllOutbound == false ? "255.255.255.255/32" : "0.0.0.0/0", IpProtocol = "-1" } },
            });
            SecurityGroupId = resource.GetAtt("GroupId");
        }

        public string SecurityGroupId { get; }

        public static ISecurityGroup FromSecurityGroupId(Constructs.Construct scope, string id, string securityGroupId)
        {
            return new ExistingSecurityGroup(securityGroupId);
        }

        sealed class ExistingSecurityGroup : ISecurityGroup
        {
            public ExistingSecurityGroup(string securityGroupId)
            {
                SecurityGroupId = securityGroupId;
            }

            public string SecurityGroupId { get; }
        }
    }
}
