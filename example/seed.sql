-- The example's own accounts in mars_security. Each password hash is Base64(SHA-256(UTF-16LE(
-- upper-cased user name + password))), as IdentityProvider checks it with HashProvider SHA256Managed;
-- every password here is "secret".
INSERT INTO dbo."Client" ("ClientName") VALUES ('ExampleClient');
INSERT INTO dbo."ClientAttribute" ("AttributeName", "AttributeCode") VALUES ('Tier', 'Tier');
INSERT INTO dbo."ClientAttributeValue" ("ClientId", "AttributeId", "Value")
  SELECT c."ClientID", a."AttributeId", 'Gold' FROM dbo."Client" c, dbo."ClientAttribute" a WHERE c."ClientName" = 'ExampleClient' AND a."AttributeCode" = 'Tier';
INSERT INTO dbo."Identity" ("ClientId", "PAXID", "UserName", "FirstName", "LastName", "Password", "FailedLogins", "Locked")
  SELECT c."ClientID", v.name, v.name, initcap(v.name), 'Example', v.hash, 0, false
  FROM dbo."Client" c, (VALUES ('alice', 'gBqj2lpVhH0VJMdPSiQmrPAbH7h7CxvewuP0NMFQsLM='),
                               ('bob', 'yw3i+Tn6AF5w3tLW8NqWMC5P8Kehpg/LrpBAC1G9N1s='),
                               ('carol', 'sZ73znWqtlzKDEevp+bbP/jZVmHvhNwXAfmsAQ34aHo=')) AS v(name, hash)
  WHERE c."ClientName" = 'ExampleClient';
-- alice and carol may call from this machine; bob only from 10.0.0.1.
INSERT INTO dbo."IpFilter" ("IdentityID", "Operator", "Low")
  SELECT i."IdentityId", 'EQUALS', CASE i."UserName" WHEN 'bob' THEN '10.0.0.1' ELSE '127.0.0.1' END FROM dbo."Identity" i;
-- The role that grants ExampleService.Process, held by alice and bob but not carol.
INSERT INTO dbo."Role" ("RoleName", "RoleDescription") VALUES ('ExampleUser', 'May call the example service');
INSERT INTO dbo."Process" ("ProcessName") VALUES ('ExampleService.Process');
INSERT INTO dbo."XRoleProcess" ("RoleId", "ProcessId") SELECT r."RoleId", p."ProcessId" FROM dbo."Role" r, dbo."Process" p;
INSERT INTO dbo."Right" ("IdentityId", "RoleId")
  SELECT i."IdentityId", r."RoleId" FROM dbo."Identity" i, dbo."Role" r WHERE i."UserName" IN ('alice', 'bob');
